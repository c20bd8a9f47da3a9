using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// Specifies a schedule of fixed prices. This supports the use case of a series of fixed payments in a contract.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityFixedPriceSchedule", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityFixedPriceScheduleCt
  {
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
    /// Corresponds to the element FpML55.Tns:fixedPriceStep.  
    /// </summary> 
    [LxElementCt("fixedPriceStep", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public System.Collections.Generic.List<FixedPriceCt> FixedPriceSteps { get; } = new System.Collections.Generic.List<FixedPriceCt>();

    /// <summary>
    /// Corresponds to the element FpML55.Tns:worldscaleRateStep.  
    /// Specifies a set of rates applicable for each period in the list of calculation periods in [calculationParameterPeriods]. Used only for bunkers or voyage freight. The vessel owner receives a flat rate per calculation period specified.
    /// </summary> 
    [LxElementValue("worldscaleRateStep", "http://www.fpml.org/FpML-5/reporting", LxValueType.Assignment, XsdType.@decimal, MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public System.Collections.Generic.List<BigDecimal> WorldscaleRateSteps { get; } = new System.Collections.Generic.List<BigDecimal>();

    /// <summary>
    /// Corresponds to the element FpML55.Tns:contractRateStep.  
    /// </summary> 
    [LxElementCt("contractRateStep", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public System.Collections.Generic.List<NonNegativeMoneyCt> ContractRateSteps { get; } = new System.Collections.Generic.List<NonNegativeMoneyCt>();

    /// <summary>
    /// Corresponds to the element FpML55.Tns:settlementPeriodsPriceSchedule.  
    /// </summary> 
    [LxElementCt("settlementPeriodsPriceSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public System.Collections.Generic.List<CommoditySettlementPeriodsPriceScheduleCt> SettlementPeriodsPriceSchedules { get; } = new System.Collections.Generic.List<CommoditySettlementPeriodsPriceScheduleCt>();
  }
}
