using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// This component type defines a number of the identifying items provided in the FpML &lt;trade&gt; component. These identifiers can then be used to compare the core aspects of the trades with a second trade. These identifiers are divided up between the buyer and seller, and provides a tag that indicates which of the buyer or seller provided each identifier.
    /// </summary>
    [LxSimpleComplexTypeDefinition("TradeIdentifyingItems", "http://www.fpml.org/FpML-5/reporting")]
    public class TradeIdentifyingItemsCt
    {
        /// <summary>
        /// This component is used in the &lt;code&gt;tradeIdentifyingItems&lt;/code&gt; component to identify the actual trade that should have been closed out or deleted.
        /// </summary>
        [LxElementCt("tradeDetails", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TradeDetailsCt TradeDetails
        {
            // Optional; null omits tradeDetails from the comparison items.
            get;
            set;
        }

        /// <summary>
        /// This component allows multiple &lt;code&gt;partyTradeIdentifier&lt;/code&gt;s to be provided by each party.   Each &lt;code&gt;tradeIdentifier&lt;/code&gt; has a navigable link to the party to which it relates.   There is no limit to the number of identifiers that each party may provide and the maximum occurrences of partyTradeIdentifier is unbounded.
        /// </summary>
        [LxElementCt("partyTradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PartyTradeIdentifierCt> PartyTradeIdentifiers
        {
            // Never null; empty means no party identifiers are given for matching.
            get;
        } = new List<PartyTradeIdentifierCt>();
    }
}
