using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// The tradeIdentifier communicates identifiers, with different &lt;code&gt;scopes&lt;/code&gt; , associated with a &lt;code&gt;trade&lt;/code&gt; .  Certain of these &lt;code&gt;scopes&lt;/code&gt; , such as the globally scoped &lt;code&gt;tradeId&lt;/code&gt; s of type &lt;code&gt;CCPGlobal&lt;/code&gt; and &lt;code&gt;ClearanceSystemGlobal&lt;/code&gt; , will require unique &lt;code&gt;tradeId&lt;/code&gt; s while other &lt;code&gt;scopes&lt;/code&gt; , typically with an associated issuer, simply require uniqueness within the respective &lt;code&gt;scope&lt;/code&gt; .
    /// </summary>
    [LxSimpleComplexTypeDefinition("TradeIdentifier", "http://www.fpml.org/FpML-5/reporting")]
    public class TradeIdentifierCt
    {
        /// <summary>
        /// xsd:ID attribute; must be unique within the document, as other elements may point at it
        /// by this value.
        /// </summary>
        [LxAttribute("id", "", LxValueType.@string, XsdType.ID)]
        public string Id
        {
            get;
            set;
        }

        /// <summary>
        /// Identifies the party that is responsible for issuing the identifier, e.g. the Trading Repository, Clearance System, Central Counterparty, etc.
        /// </summary>
        [LxElementCt("issuer", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IssuerIdCt Issuer
        {
            // Optional issuer; in the schema it is usually an alternative to partyReference, but
            // this class does not enforce that, so both may be set.
            get;
            set;
        }

        /// <summary>
        /// This type utilizes an element to reference a party by its id.
        /// </summary>
        [LxElementCt("partyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt PartyReference
        {
            get;
            set;
        }

        /// <summary>
        /// This type utilizes an element to link the trade to a person-related account. This component type is then used to reference a particular person or account for many different aspects of the financial trade data.
        /// </summary>
        [LxElementCt("accountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt AccountReference
        {
            get;
            set;
        }

        /// <summary>
        /// Only meaningful alongside a party reference; null leaves it out.
        /// </summary>
        [LxElementCt("reportingRole", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ReportingRoleCt ReportingRole
        {
            get;
            set;
        }

        /// <summary>
        /// Both lists may hold items at once here; the class does not stop tradeId and
        /// versionedTradeId from being mixed.
        /// </summary>
        [LxElementCt("tradeId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<TradeIdCt> TradeIds
        {
            get;
        } = new List<TradeIdCt>();

        /// <summary>
        /// Used to define the trade identifier of trade together with the version number for that trade identifier.
        /// </summary>
        [LxElementCt("versionedTradeId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<VersionedTradeIdCt> VersionedTradeIds
        {
            // Pre-initialised, never null; empty writes nothing.
            get;
        } = new List<VersionedTradeIdCt>();
    }
}
