using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Every child is optional here, so an instance with all nulls and empty lists still maps to a
    /// valid empty tradeHeader element.
    /// </summary>
    [LxSimpleComplexTypeDefinition("TradeHeader", "http://www.fpml.org/FpML-5/reporting")]
    public class TradeHeaderCt
    {
        /// <summary>
        /// IdentifiedDateCt is a complex type, so the date is held as an object reference; null
        /// leaves the element out.
        /// </summary>
        [LxElementCt("tradeDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IdentifiedDateCt TradeDate
        {
            get;
            set;
        }

        [LxElementCt("clearedDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IdentifiedDateCt ClearedDate
        {
            get;
            set;
        }

        /// <summary>
        /// This component type allows for the tradeIdentifier to be associated with a particular partyReference, metaData about the trade identificationStructure and also include information about the reportingRole of the party that that trading party is identifying.
        /// </summary>
        [LxElementCt("partyTradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PartyTradeIdentifierCt> PartyTradeIdentifiers
        {
            // Get-only and pre-initialised, so this list is never null and repeated
            // partyTradeIdentifier elements are appended in document order.
            get;
        } = new List<PartyTradeIdentifierCt>();

        [LxElementCt("partyTradeInformation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PartyTradeInformationCt> PartyTradeInformations
        {
            // Same pattern as the identifiers: empty means no partyTradeInformation elements are
            // written.
            get;
        } = new List<PartyTradeInformationCt>();
    }
}
