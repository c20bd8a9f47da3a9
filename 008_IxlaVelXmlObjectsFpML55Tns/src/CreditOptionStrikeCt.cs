/*
 * Holds a credit option strike as up to three optional parts: a spread, a price, and a reference
 * to a fixed rate defined elsewhere in the document, each allowed zero or one time.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
  using System.Runtime.Versioning;
  using IxlaVel.XmlObjects;
  using IxlaVel.XmlObjects.Attribution;

  /// <summary>
  ///  A representation of a CreditOptionStrike.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CreditOptionStrike", "http://www.fpml.org/FpML-5/reporting")]
  public class CreditOptionStrikeCt  {
    /// <summary>
    /// Spread and price are nullable BigDecimal values mapped to xs:decimal; null means no element,
    /// and no lower bound is declared, so negative values meet the attribute.
    /// </summary>
    [LxElementValue("spread", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsDecimal, MinOccurs=0, MaxOccurs=1)]
    public BigDecimal? Spread {get; set;}

    [LxElementValue("price", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsDecimal, MinOccurs=0, MaxOccurs=1)]
    public BigDecimal? Price {get; set;}

    [LxElementCt("strikeReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public FixedRateReferenceCt StrikeReference {get; set;}
  }
}
