using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// Used to capture commodity fx rate type.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityFxType", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityFxTypeCt
  {
    /// <summary>
    /// Corresponds to the attribute FpML55.Tns:commodityFxTypeScheme of type XsdType.anyURI.
    /// Needs to be set to a specific scheme value, in this case http://www.fpml.org/coding-scheme/commodity-fx-type and might have a default value (see Coding Schemes).
    /// </summary>
    [LxAttribute("commodityFxTypeScheme", "", LxValueType.Assignment, XsdType.anyURI, Default = "http://www.fpml.org/coding-scheme/commodity-fx-type")]
    public string CommodityFxTypeScheme { get; set; }

    /// <summary>
    /// Required value. Corresponds to the simpleContent element FpML55.Tns:commodityFxTypeModel.
    /// </summary>
    [LxValue(LxValueType.Assignment, XsdType.token, MaxLength = "255")]
    public string Value { get; set; } = "";
  }
}
