using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// Used to specify the delivery points for commodity contracts. e.g. natural gas and electricity trades are frequently 	reported with the name 	of a hub, pipeline, transmission company or generating station where the commodity is transferred to the buyer.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityDeliveryPoint", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityDeliveryPointCt
  {
    /// <summary>
    /// Corresponds to the attribute FpML55.Tns:deliveryPointScheme of type XsdType.anyURI.
    /// Needs to be set to a specific scheme value, e.g., for the 
    /// publication of final reference prices by each hub in accordance with generally accepted industry rules, or for the physical product 
    /// offered by a hub or other delivery point based on a reference to an industry code
    /// </summary>
    [LxAttribute("deliveryPointScheme", "", LxValueType.Assignment, XsdType.anyURI)]
    public string DeliveryPointScheme { get; set; }

    /// <summary>
    /// Required value. Corresponds to the simpleContent element FpML55.Tns:commodityDeliveryPointModel.
    /// </summary>
    [LxValue(LxValueType.Assignment, XsdType.token, MaxLength = "255")]
    public string Value { get; set; } = "";
  }
}
