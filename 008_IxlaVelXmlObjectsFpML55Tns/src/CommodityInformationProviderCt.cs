using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// Specifies the commodity information provider.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityInformationProvider", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityInformationProviderCt
  {
    /// <summary>
    /// Corresponds to the attribute FpML55.Tns:informationProviderScheme of type XsdType.anyURI.
    /// Needs to be set to a specific scheme value, e.g., for the 
    /// publication of final reference prices by each hub in accordance with generally accepted industry rules, or for the physical product 
    /// offered by a hub or other delivery point based on a reference to an industry code
    /// </summary>
    [LxAttribute("informationProviderScheme", "", LxValueType.Assignment, XsdType.anyURI, Default = "http://www.fpml.org/coding-scheme/commodity-information-provider")]
    public string InformationProviderScheme { get; set; }

    /// <summary>
    /// Required value. Corresponds to the simpleContent element FpML55.Tns:commodityInformationProviderModel.
    /// </summary>
    [LxValue(LxValueType.Assignment, XsdType.token, MaxLength = "255")]
    public string Value { get; set; } = "";
  }
}
