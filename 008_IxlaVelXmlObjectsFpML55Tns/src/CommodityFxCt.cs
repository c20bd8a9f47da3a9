using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// Defines a model for commodity FX.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityFx", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityFxCt
  {
    /// <summary>
    /// Corresponds to the element FpML55.Tns:primaryRateSource.  
    /// Indicates the primary service and type used to supply the observed exchange rate.
    /// </summary> 
    [LxElementCt("primaryRateSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public InformationSourceCt PrimaryRateSource { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:secondaryRateSource.  
    /// Indicates the primary service and type used to supply the observed exchange rate if the primary source fails.
    /// </summary> 
    [LxElementCt("secondaryRateSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public InformationSourceCt SecondaryRateSource { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:fxType.  
    /// Indicates type of FX rate used.
    /// </summary> 
    [LxElementCt("fxType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public CommodityFxTypeCt FxType { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:averagingMethod.  
    /// </summary> 
    [LxElementValue("averagingMethod", "http://www.fpml.org/FpML-5/reporting", LxValueType.EnumAssignment, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
    public AveragingMethodEnumEnum? AveragingMethod { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:dayType.  
    /// Defines the kind of day upon which the FX rate should be observed.
    /// </summary> 
    [LxElementValue("dayType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Ref, XsdType.Union, MinOccurs = 0, MaxOccurs = 1)]
    public IxlaVel.XmlObjects.FpML55.Ns.CommodityDayTypeEnumUnion DayType { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:dayDistribution.  
    /// The day distribution used in the FX observation.
    /// </summary> 
    [LxElementCt("dayDistribution", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public CommodityFrequencyTypeCt DayDistribution { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:dayCount.  
    /// How many specified days to use in obtaining FX rate between last pricing date and maturity date.
    /// </summary> 
    [LxElementValue("dayCount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Assignment, XsdType.positiveInteger, MinOccurs = 0, MaxOccurs = 1)]
    public BigInteger? DayCount { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:dayNumber.  
    /// How many occurrences of the specified days to use in obtaining FX rate.
    /// </summary> 
    [LxElementValue("dayNumber", "http://www.fpml.org/FpML-5/reporting", LxValueType.Assignment, XsdType.integer, MinOccurs = 0, MaxOccurs = 1)]
    public BigInteger? DayNumber { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:lag.  
    /// </summary> 
    [LxElementCt("lag", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public LagCt Lag { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:lagReference.  
    /// </summary> 
    [LxElementCt("lagReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public LagReferenceCt LagReference { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:calculationPeriodsReference.  
    /// </summary> 
    [LxElementCt("calculationPeriodsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public CalculationPeriodsReferenceCt CalculationPeriodsReference { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:calculationPeriodsScheduleReference.  
    /// </summary> 
    [LxElementCt("calculationPeriodsScheduleReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public CalculationPeriodsScheduleReferenceCt CalculationPeriodsScheduleReference { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:calculationPeriodsDatesReference.  
    /// </summary> 
    [LxElementCt("calculationPeriodsDatesReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public CalculationPeriodsDatesReferenceCt CalculationPeriodsDatesReference { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:fixingTime.  
    /// FX rate will be taken at this time.
    /// </summary> 
    [LxElementCt("fixingTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public BusinessCenterTimeCt FixingTime { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:fxObservationDates.  
    /// This holds dates for observing fx.
    /// </summary> 
    [LxElementCt("fxObservationDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public System.Collections.Generic.List<AdjustableDatesCt> FxObservationDates { get; } = new System.Collections.Generic.List<AdjustableDatesCt>();

    /// <summary>
    /// Corresponds to the element FpML55.Tns:dayOfWeek.  
    /// This indicates one or several specific days of the week on which FX rate observation should occur.
    /// </summary> 
    [LxElementValue("dayOfWeek", "http://www.fpml.org/FpML-5/reporting", LxValueType.EnumAssignment, XsdType.Enum, MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public System.Collections.Generic.List<DayOfWeekEnumEnum> DayOfWeeks { get; } = new System.Collections.Generic.List<DayOfWeekEnumEnum>();
  }
}
