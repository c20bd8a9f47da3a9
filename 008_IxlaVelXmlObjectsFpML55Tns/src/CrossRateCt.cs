/*
 * Extends the quoted currency pair type with optional rate figures for a cross rate: an all-in
 * rate, a spot rate and forward points.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
  using System.Runtime.Versioning;
  using IxlaVel.XmlObjects;
  using IxlaVel.XmlObjects.Attribution;

  /// <summary>
  ///  A representation of a CrossRate.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CrossRate", "http://www.fpml.org/FpML-5/reporting")]
  public class CrossRateCt : QuotedCurrencyPairCt {
    /// <summary>
    /// MinExclusive="0" declares the rate strictly positive: 1.0850 meets the bound, while 0 or any
    /// negative value does not.
    /// </summary>
    [LxElementValue("rate", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsDecimal, MinOccurs=0, MaxOccurs=1, MinExclusive="0")]
    public BigDecimal? Rate {get; set;}

    /// <summary>
    /// The spot rate carries the same strictly positive bound as the rate above.
    /// </summary>
    [LxElementValue("spotRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsDecimal, MinOccurs=0, MaxOccurs=1, MinExclusive="0")]
    public BigDecimal? SpotRate {get; set;}

    /// <summary>
    /// No bound is declared here, so forward points may be negative, for example -0.0025, or zero.
    /// </summary>
    [LxElementValue("forwardPoints", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsDecimal, MinOccurs=0, MaxOccurs=1)]
    public BigDecimal? ForwardPoints {get; set;}
  }
}
