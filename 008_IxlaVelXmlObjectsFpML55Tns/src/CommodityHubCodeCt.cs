using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// Used to capture commodity data.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityHubCode", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityHubCodeCt
  {
    /// <summary>
    /// Corresponds to the attribute FpML55.Tns:hubCodeScheme of type XsdType.anyURI.
    /// Required attribute for hubCode. The recommended value for hubCodeScheme field is	http://www.fpml.org/coding-scheme/commodity-hub-code.
    /// </summary>
    [LxAttribute("hubCodeScheme", "", LxValueType.Assignment, XsdType.anyURI, Required = true)]
    public string HubCodeScheme { get; set; } = "";

    /// <summary>
    /// Required value. Corresponds to the simpleContent element FpML55.Tns:commodityHubCodeModel.
    /// </summary>
    [LxValue(LxValueType.Assignment, XsdType.token, MaxLength = "255")]
    public string Value { get; set; } = "";
  }
}
