using IxlaVel.XmlObjects.Attribution;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// Defines the type of an exercise element.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityExercise", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityExerciseCt
  {
    /// <summary>
    /// Corresponds to the element FpML55.Tns:americanExercise.  
    /// </summary> 
    [LxElementCt("americanExercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public CommodityAmericanExerciseCt AmericanExercise { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:europeanExercise.  
    /// </summary> 
    [LxElementCt("europeanExercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public CommodityEuropeanExerciseCt EuropeanExercise { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:automaticExercise.  
    /// </summary> 
    [LxElementValue("automaticExercise", "http://www.fpml.org/FpML-5/reporting", LxValueType.Assignment, XsdType.boolean, MinOccurs = 0, MaxOccurs = 1)]
    public bool? AutomaticExercise { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:writtenConfirmation.  
    /// </summary> 
    [LxElementValue("writtenConfirmation", "http://www.fpml.org/FpML-5/reporting", LxValueType.Assignment, XsdType.boolean, MinOccurs = 0, MaxOccurs = 1)]
    public bool? WrittenConfirmation { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:settlementCurrency.  
    /// The currency that will be used for cash settlement.
    /// </summary> 
    [LxElementCt("settlementCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public IdentifiedCurrencyCt SettlementCurrency { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:fx.  
    /// Describes how to obtain exchange rate on which to base conversion calculations (including averaging payment amounts, if applicable).
    /// </summary> 
    [LxElementCt("fx", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public CommodityFxCt Fx { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:conversionFactor.  
    /// A rate that is used to convert between units of measure.
    /// </summary> 
    [LxElementValue("conversionFactor", "http://www.fpml.org/FpML-5/reporting", LxValueType.Assignment, XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1)]
    public BigDecimal? ConversionFactor { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:relativePaymentDates.  
    /// Defines payment dates.
    /// </summary> 
    [LxElementCt("relativePaymentDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public CommodityRelativePaymentDatesCt RelativePaymentDates { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:paymentDates.  
    /// </summary> 
    [LxElementCt("paymentDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public AdjustableDatesOrRelativeDateOffsetCt PaymentDates { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:masterAgreementPaymentDates.  
    /// </summary> 
    [LxElementValue("masterAgreementPaymentDates", "http://www.fpml.org/FpML-5/reporting", LxValueType.Assignment, XsdType.boolean, MinOccurs = 0, MaxOccurs = 1)]
    public bool? MasterAgreementPaymentDates { get; set; }
  }
}
