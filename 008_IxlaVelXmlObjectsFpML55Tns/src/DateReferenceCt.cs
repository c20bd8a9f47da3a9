/*
 * Points at a date defined elsewhere in the same document through a required href attribute added
 * to the shared reference type.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
  using System.Runtime.Versioning;
  using IxlaVel.XmlObjects;
  using IxlaVel.XmlObjects.Attribution;

  /// <summary>
  ///  A representation of a DateReference.
  /// </summary>
  [LxSimpleComplexTypeDefinition("DateReference", "http://www.fpml.org/FpML-5/reporting")]
  public class DateReferenceCt : ReferenceCt {
    /// <summary>
    /// Of type xs:IDREF and marked required; it starts as an empty string, so it is never null.
    /// </summary>
    [LxAttribute("href", "", LxValueType.None, XsdType.XsIdref, Required=true)]
    public string Href {get; set;} = "";
  }
}
