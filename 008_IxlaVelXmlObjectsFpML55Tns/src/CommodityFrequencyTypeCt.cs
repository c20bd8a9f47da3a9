using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// Used to specify common frequencies used in commodities.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityFrequencyType", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityFrequencyTypeCt
  {
    /// <summary>
    /// Corresponds to the attribute FpML55.Tns:commodityFrequencyTypeScheme of type XsdType.anyURI.
    /// Needs to be set to a specific scheme value, in this case http://www.fpml.org/coding-scheme/commodity-frequency-type and might have a default value (see Coding Schemes).
    /// </summary>
    [LxAttribute("commodityFrequencyTypeScheme", "", LxValueType.Assignment, XsdType.anyURI, Default = "http://www.fpml.org/coding-scheme/commodity-frequency-type")]
    public string CommodityFrequencyTypeScheme { get; set; }

    /// <summary>
    /// Required value. Corresponds to the simpleContent element FpML55.Tns:commodityFrequencyTypeModel.
    /// </summary>
    [LxValue(LxValueType.Assignment, XsdType.token, MaxLength = "255")]
    public string Value { get; set; } = "";
  }
}
