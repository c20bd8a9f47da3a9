/*
 * Bundles an optional trade and an optional valuation set with any number of party trade
 * identifiers. The identifier list is get-only and created with the object, so it starts empty and
 * is filled by adding items.
 */
#nullable disable
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

    [LxSimpleComplexTypeDefinition("TradeValuationItem", "http://www.fpml.org/FpML-5/reporting")]
    public class TradeValuationItemCt
    {
        [LxElementCt("trade", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TradeCt Trade { get; set; }

        [LxElementCt("valuationSet", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ValuationSetCt ValuationSet { get; set; }

        [LxElementCt("partyTradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PartyTradeIdentifierCt> PartyTradeIdentifiers { get; } = new List<PartyTradeIdentifierCt>();
    }
}
