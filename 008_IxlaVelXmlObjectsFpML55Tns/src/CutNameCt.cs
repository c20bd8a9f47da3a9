/*
 * Holds a cut name as coded text with an attribute naming its coding scheme.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
  using System.Runtime.Versioning;
  using IxlaVel.XmlObjects;
  using IxlaVel.XmlObjects.Attribution;

  /// <summary>
  ///  A representation of a CutName.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CutName", "http://www.fpml.org/FpML-5/reporting")]
  public class CutNameCt  {
    /// <summary>
    /// A default scheme is declared only in the attribute; the property starts as null.
    /// </summary>
    [LxAttribute("cutNameScheme", "", LxValueType.None, XsdType.XsAnyUri, Default="http://www.fpml.org/coding-scheme/cut-name")]
    public string CutNameScheme {get; set;}

    /// <summary>
    /// Cut name text, xs:normalizedString with MaxLength 255, and initialized empty.
    /// </summary>
    [LxValue(LxValueType.None, XsdType.XsNormalizedString, MaxLength="255")]
    public string Value {get; set;} = "";
  }
}
