using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// The definition of a simple complex type. The model group is derived from a complex type containing
  /// an element only content model
  /// </summary>
  [LxSimpleComplexTypeDefinition("PartyTradeIdentifierReference", @"http://www.fpml.org/FpML-5/reporting")]
  public class PartyTradeIdentifierReferenceCt : ReferenceCt
  {
    #region Public Properties - Model Elements, Values and Attributes

    /// <summary>
    /// The element name for the href element
    /// </summary>
    [LxAttribute("href", @"", LxValueType.Value, XsdType.XsIdRef, Required = true)]
    public string Href { get; set; } = "";
    #endregion	
  }
}
