/*
 * Holds a currency code as text, together with an attribute naming the currency coding scheme it
 * follows.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
  using System.Runtime.Versioning;
  using IxlaVel.XmlObjects;
  using IxlaVel.XmlObjects.Attribution;

  /// <summary>
  ///  A representation of a Currency.
  /// </summary>
  [LxSimpleComplexTypeDefinition("Currency", "http://www.fpml.org/FpML-5/reporting")]
  public class CurrencyCt  {
    /// <summary>
    /// The default scheme appears only in the attribute metadata; a new instance keeps null here.
    /// </summary>
    [LxAttribute("currencyScheme", "", LxValueType.None, XsdType.XsAnyUri, Default="http://www.fpml.org/coding-scheme/external/iso4217-2001-08-15")]
    public string CurrencyScheme {get; set;}

    /// <summary>
    /// Currency code text of type xs:normalizedString, up to 255 characters, and empty rather than
    /// null at first.
    /// </summary>
    [LxValue(LxValueType.None, XsdType.XsNormalizedString, MaxLength="255")]
    public string Value {get; set;} = "";
  }
}
