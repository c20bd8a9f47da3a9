using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// Defines the commodity hub.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityHub", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityHubCt
  {
    /// <summary>
    /// Corresponds to the element FpML55.Tns:partyReference.  
    /// The reference to the hub.
    /// </summary> 
    [LxElementCt("partyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public PartyReferenceCt PartyReference { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:accountReference.  
    /// The reference to the hub account.
    /// </summary> 
    [LxElementCt("accountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public AccountReferenceCt AccountReference { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:hubCode.  
    /// The hub code.
    /// </summary> 
    [LxElementCt("hubCode", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public CommodityHubCodeCt HubCode { get; set; }
  }
}
