using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// The definition of a simple complex type. Instances of this type may have no child elements
  /// and may only have a value and obeys the rules of a simple type.
  /// </summary>
  [LxSimpleComplexTypeDefinition("PartyId", @"http://www.fpml.org/FpML-5/reporting")]
  public class PartyIdCt
  {
    #region Public Properties - Model Elements, Values and Attributes

    /// <summary>
    /// An attribute allows the source of the party identifier to be specified.
    /// </summary>
    [LxAttribute("partyIdScheme", @"", LxValueType.Value, XsdType.XsAnyUri, Default = "http://www.fpml.org/coding-scheme/external/iso9362")]
    public string PartyIdScheme { get; set; }

    /// <summary>
    /// The value of the element
    /// </summary>
    [LxValue(LxValueType.Value, XsdType.XsNormalizedString, MaxLength = "255")]
    public string Value { get; set; } = "";
    #endregion	
  }
}
