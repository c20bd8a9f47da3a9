/*
 * Holds a credit seniority as a text value plus a scheme attribute that says which coding scheme
 * the value is drawn from.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
  using System.Runtime.Versioning;
  using IxlaVel.XmlObjects;
  using IxlaVel.XmlObjects.Attribution;

  /// <summary>
  ///  A representation of a CreditSeniority.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CreditSeniority", "http://www.fpml.org/FpML-5/reporting")]
  public class CreditSeniorityCt  {
    /// <summary>
    /// A default scheme is given in the attribute metadata only; a new instance holds null here
    /// until the property is set.
    /// </summary>
    [LxAttribute("creditSeniorityScheme", "", LxValueType.None, XsdType.XsAnyUri, Default="http://www.fpml.org/coding-scheme/credit-seniority")]
    public string CreditSeniorityScheme {get; set;}

    /// <summary>
    /// Seniority text, mapped as xs:normalizedString with MaxLength 255, and initialized empty so
    /// it is never null on a new instance.
    /// </summary>
    [LxValue(LxValueType.None, XsdType.XsNormalizedString, MaxLength="255")]
    public string Value {get; set;} = "";
  }
}
