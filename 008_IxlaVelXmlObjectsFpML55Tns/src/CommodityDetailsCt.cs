using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// Defines the type of commodity details.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityDetails", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityDetailsCt
  {
    /// <summary>
    /// Corresponds to the attribute FpML55.Tns:commodityDetailsScheme of type XsdType.anyURI.
    /// End Date Indicator REFERENCE DATA
    /// </summary>
    [LxAttribute("commodityDetailsScheme", "", LxValueType.Assignment, XsdType.anyURI)]
    public string CommodityDetailsScheme { get; set; }

    /// <summary>
    /// Required value. Corresponds to the simpleContent element FpML55.Tns:commodityDetailsModel.
    /// </summary>
    [LxValue(LxValueType.Assignment, XsdType.token, MaxLength = "255")]
    public string Value { get; set; } = "";
  }
}
