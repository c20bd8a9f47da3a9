/*
 * Records one day's interest calculation as a set of optional values: the calculation date,
 * principal amounts before and after any principal movement, the observed rate, a spread, the
 * effective rate, and accrued and cumulative interest. Each value is held independently, and this
 * type does not compute any figure from the others. Bounds are declared through the mapping
 * attributes only.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
  using System.Runtime.Versioning;
  using IxlaVel.XmlObjects;
  using IxlaVel.XmlObjects.Attribution;

  /// <summary>
  ///  A representation of a DailyInterestCalculation.
  /// </summary>
  [LxSimpleComplexTypeDefinition("DailyInterestCalculation", "http://www.fpml.org/FpML-5/reporting")]
  public class DailyInterestCalculationCt  {
    [LxElementValue("calculationDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsDate, MinOccurs=0, MaxOccurs=1)]
    public LxDateTime? CalculationDate {get; set;}

    /// <summary>
    /// MinInclusive="0" allows zero but no negative amount: an opening principal of 0 meets the
    /// bound, while -100 does not.
    /// </summary>
    [LxElementValue("openingPrincipalAmount", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsDecimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
    public BigDecimal? OpeningPrincipalAmount {get; set;}

    /// <summary>
    /// Principal movement is a nested complex type and stays null when there was no movement
    /// element.
    /// </summary>
    [LxElementCt("principalMovement", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public PrincipalMovementCt PrincipalMovement {get; set;}

    /// <summary>
    /// The effective principal uses the same inclusive zero bound as the opening principal.
    /// </summary>
    [LxElementValue("effectivePrincipalAmount", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsDecimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
    public BigDecimal? EffectivePrincipalAmount {get; set;}

    /// <summary>
    /// MinExclusive="0" means the observed rate must be above zero, so 0.0425 meets the bound and 0
    /// does not.
    /// </summary>
    [LxElementValue("observedRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsDecimal, MinOccurs=0, MaxOccurs=1, MinExclusive="0")]
    public BigDecimal? ObservedRate {get; set;}

    /// <summary>
    /// The spread has no declared bound, so a negative value such as -0.001 is allowed.
    /// </summary>
    [LxElementValue("spread", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsDecimal, MinOccurs=0, MaxOccurs=1)]
    public BigDecimal? Spread {get; set;}

    /// <summary>
    /// The effective rate has the same strictly positive bound as the observed rate.
    /// </summary>
    [LxElementValue("effectiveRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsDecimal, MinOccurs=0, MaxOccurs=1, MinExclusive="0")]
    public BigDecimal? EffectiveRate {get; set;}

    /// <summary>
    /// Accrued interest takes an inclusive zero bound, so a day that accrues nothing can record 0.
    /// </summary>
    [LxElementValue("accruedInterestAmount", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsDecimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
    public BigDecimal? AccruedInterestAmount {get; set;}

    /// <summary>
    /// Cumulative interest is also bounded at zero inclusive.
    /// </summary>
    [LxElementValue("cumulativeInterestAmount", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsDecimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
    public BigDecimal? CumulativeInterestAmount {get; set;}
  }
}
