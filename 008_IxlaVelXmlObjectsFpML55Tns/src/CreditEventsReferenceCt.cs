/*
 * Points at a credit events object elsewhere in the same document, adding an href attribute to the
 * shared reference base type.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
  using System.Runtime.Versioning;
  using IxlaVel.XmlObjects;
  using IxlaVel.XmlObjects.Attribution;

  /// <summary>
  ///  A representation of a CreditEventsReference.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CreditEventsReference", "http://www.fpml.org/FpML-5/reporting")]
  public class CreditEventsReferenceCt : ReferenceCt {
    /// <summary>
    /// Typed xs:IDREF, so its value must match some xs:ID value in the document; it is marked
    /// required and starts as an empty string, never null.
    /// </summary>
    [LxAttribute("href", "", LxValueType.None, XsdType.XsIdref, Required=true)]
    public string Href {get; set;} = "";
  }
}
