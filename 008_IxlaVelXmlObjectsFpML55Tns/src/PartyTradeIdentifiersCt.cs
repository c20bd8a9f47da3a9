using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// The definition of a complex type. The model group is derived from a complex type containing
  /// an element only content model
  /// </summary>
  [LxSimpleComplexTypeDefinition("PartyTradeIdentifiers", @"http://www.fpml.org/FpML-5/reporting")]
  public class PartyTradeIdentifiersCt
  {
    #region Public Properties - Model Elements, Values and Attributes

    /// <summary>
    /// An element of type <see cref="PartyTradeIdentifierCt"/> with a min occurs of 0 and a max occurs of -1
    /// </summary>
    [LxElementCt(@"partyTradeIdentifier", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<PartyTradeIdentifierCt> PartyTradeIdentifiers { get; } = new List<PartyTradeIdentifierCt>();
    #endregion	
  }
}
