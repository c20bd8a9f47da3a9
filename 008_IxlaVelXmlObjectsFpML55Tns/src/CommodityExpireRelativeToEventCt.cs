using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// Specifies that the exercise period expires at the time given below on the expiration date.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityExpireRelativeToEvent", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityExpireRelativeToEventCt
  {
    /// <summary>
    /// Corresponds to the attribute FpML55.Tns:commodityExpireRelativeToEventScheme of type XsdType.anyURI.
    /// End Date Indicator REFERENCE DATA
    /// </summary>
    [LxAttribute("commodityExpireRelativeToEventScheme", "", LxValueType.Assignment, XsdType.anyURI, Default = "http://www.fpml.org/coding-scheme/commodity-expire-relative-to-event")]
    public string CommodityExpireRelativeToEventScheme { get; set; }

    /// <summary>
    /// Required value. Corresponds to the simpleContent element FpML55.Tns:commodityExpireRelativeToEventModel.
    /// </summary>
    [LxValue(LxValueType.Assignment, XsdType.token, MaxLength = "255")]
    public string Value { get; set; } = "";
  }
}
