/*
 * Holds a credit support agreement identifier as text plus an optional attribute naming the scheme
 * that issued it.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
  using System.Runtime.Versioning;
  using IxlaVel.XmlObjects;
  using IxlaVel.XmlObjects.Attribution;

  /// <summary>
  ///  A representation of a CreditSupportAgreementIdentifier.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CreditSupportAgreementIdentifier", "http://www.fpml.org/FpML-5/reporting")]
  public class CreditSupportAgreementIdentifierCt  {
    /// <summary>
    /// Unlike the other scheme attributes in this namespace, this one declares no default, so when
    /// it is null the model names no coding scheme for the identifier.
    /// </summary>
    [LxAttribute("creditSupportAgreementIdScheme", "", LxValueType.None, XsdType.XsAnyUri)]
    public string CreditSupportAgreementIdScheme {get; set;}

    /// <summary>
    /// Identifier text of type xs:normalizedString, at most 255 characters, and empty on a new
    /// instance.
    /// </summary>
    [LxValue(LxValueType.None, XsdType.XsNormalizedString, MaxLength="255")]
    public string Value {get; set;} = "";
  }
}
