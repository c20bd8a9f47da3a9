/*
 * Groups the reference data of a reported trade: an optional originating event, terminating event,
 * product type and product id, each allowed at most once. It also holds lists of party trade
 * identifiers and party trade information, which may repeat.
 */
#nullable disable
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

    [LxSimpleComplexTypeDefinition("TradeReferenceInformation", "http://www.fpml.org/FpML-5/reporting")]
    public class TradeReferenceInformationCt
    {
        [LxElementCt("originatingEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public OriginatingEventCt OriginatingEvent { get; set; }

        [LxElementCt("terminatingEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TerminatingEventCt TerminatingEvent { get; set; }

        [LxElementCt("productType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ProductTypeCt ProductType { get; set; }

        [LxElementCt("productId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ProductIdCt ProductId { get; set; }

        /// <summary>
        /// Both lists are get-only and created with the object, so they start empty rather than
        /// null and items are appended. Each list may hold many entries because MaxOccurs is
        /// int.MaxValue.
        /// </summary>
        [LxElementCt("partyTradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PartyTradeIdentifierCt> PartyTradeIdentifiers { get; } = new List<PartyTradeIdentifierCt>();

        [LxElementCt("partyTradeInformation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PartyTradeInformationCt> PartyTradeInformations { get; } = new List<PartyTradeInformationCt>();
    }
}
