/*
 * Holds the type of a credit support agreement as a coded text value with an attribute that names
 * its coding scheme.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
  using System.Runtime.Versioning;
  using IxlaVel.XmlObjects;
  using IxlaVel.XmlObjects.Attribution;

  /// <summary>
  ///  A representation of a CreditSupportAgreementType.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CreditSupportAgreementType", "http://www.fpml.org/FpML-5/reporting")]
  public class CreditSupportAgreementTypeCt  {
    /// <summary>
    /// The attribute metadata carries a default scheme for agreement types; the property itself is
    /// null until assigned.
    /// </summary>
    [LxAttribute("creditSupportAgreementTypeScheme", "", LxValueType.None, XsdType.XsAnyUri, Default="http://www.fpml.org/coding-scheme/credit-support-agreement-type")]
    public string CreditSupportAgreementTypeScheme {get; set;}

    /// <summary>
    /// The type code text, typed xs:normalizedString with MaxLength 255, and initialized to an
    /// empty string.
    /// </summary>
    [LxValue(LxValueType.None, XsdType.XsNormalizedString, MaxLength="255")]
    public string Value {get; set;} = "";
  }
}
