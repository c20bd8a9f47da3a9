using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// The definition of a complex type. The model group is derived from a complex type containing
  /// an element only content model
  /// </summary>
  [LxSimpleComplexTypeDefinition("PartyTradeIdentifier", @"http://www.fpml.org/FpML-5/reporting")]
  public class PartyTradeIdentifierCt : TradeIdentifierCt
  {
    #region Public Properties - Model Elements, Values and Attributes

    /// <summary>
    /// The element name for the blockTradeId element
    /// </summary>
    [LxElementCt(@"blockTradeId", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TradeIdentifierCt BlockTradeId { get; set;  }

    /// <summary>
    /// An element of type <see cref="LinkIdCt"/> with a min occurs of 0 and a max occurs of -1
    /// </summary>
    [LxElementCt(@"linkId", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<LinkIdCt> LinkIds { get; } = new List<LinkIdCt>();

    /// <summary>
    /// An element of type <see cref="TradeIdentifierCt"/> with a min occurs of 0 and a max occurs of -1
    /// </summary>
    [LxElementCt(@"allocationTradeId", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<TradeIdentifierCt> AllocationTradeIds { get; } = new List<TradeIdentifierCt>();

    /// <summary>
    /// An element of type <see cref="TradeIdentifierCt"/> with a min occurs of 0 and a max occurs of -1
    /// </summary>
    [LxElementCt(@"originatingTradeId", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<TradeIdentifierCt> OriginatingTradeIds { get; } = new List<TradeIdentifierCt>();

    /// <summary>
    /// An element of type <see cref="ProductComponentIdentifierCt"/> with a min occurs of 0 and a max occurs of -1
    /// </summary>
    [LxElementCt(@"productComponentIdentifier", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<ProductComponentIdentifierCt> ProductComponentIdentifiers { get; } = new List<ProductComponentIdentifierCt>();
    #endregion	
  }
}
