using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// Specifies the commodity delivery risk.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityDeliveryRisk", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityDeliveryRiskCt
  {
    /// <summary>
    /// Corresponds to the attribute FpML55.Tns:deliveryRiskScheme of type XsdType.anyURI.
    /// The scheme for this element.  It is a required attribute that needs to be set to a specific scheme value, in this case http://www.fpml.org/coding-scheme/commodity-delivery-risk and might have a default value (see Coding Schemes).
    /// </summary>
    [LxAttribute("deliveryRiskScheme", "", LxValueType.Assignment, XsdType.anyURI, Default = "http://www.fpml.org/coding-scheme/commodity-delivery-risk")]
    public string DeliveryRiskScheme { get; set; }

    /// <summary>
    /// Required value. Corresponds to the simpleContent element FpML55.Tns:commodityDeliveryRiskModel.
    /// </summary>
    [LxValue(LxValueType.Assignment, XsdType.token, MaxLength = "255")]
    public string Value { get; set; } = "";
  }
}
