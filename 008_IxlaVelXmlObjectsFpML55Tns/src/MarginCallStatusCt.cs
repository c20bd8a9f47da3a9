using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the FpML MarginCallStatus response message.
    /// </summary>
    [LxSimpleComplexTypeDefinition("MarginCallStatus", "http://www.fpml.org/FpML-5/reporting")]
    public class MarginCallStatusCt : ResponseMessageCt
    {
        /// <summary>
        /// An initialized instance of the <see cref="MarginCallStatusCt"/> class
        /// </summary>
        public MarginCallStatusCt()
        {
        }

        /// <summary>
        /// Gets or sets the schema element marginCallIssuerPartyReference
        /// </summary>
        [LxElementCt("marginCallIssuerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt MarginCallIssuerPartyReference { get; set; }

        /// <summary>
        /// Gets or sets the schema element marginCallReceiverPartyReference
        /// </summary>
        [LxElementCt("marginCallReceiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt MarginCallReceiverPartyReference { get; set; }

        /// <summary>
        /// Gets or sets the schema element creditSupportAgreement
        /// </summary>
        [LxElementCt("creditSupportAgreement", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CreditSupportAgreementCt CreditSupportAgreement { get; set; }

        /// <summary>
        /// Gets or sets the schema element valuationDate
        /// </summary>
        [LxElementValue("valuationDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? ValuationDate { get; set; }

        /// <summary>
        /// Gets or sets the schema element baseCurrency
        /// </summary>
        [LxElementCt("baseCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CurrencyCt BaseCurrency { get; set; }

        /// <summary>
        /// Gets or sets the schema element FpML_MarkToMarket
        /// </summary>
        [LxElementCt("markToMarket", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MarkToMarketCt MarkToMarket { get; set; }

        /// <summary>
        /// Gets or sets the schema element FpML_IndependentAmount
        /// </summary>
        [LxElementCt("independentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AggregatedIndependentAmountCt IndependentAmount { get; set; }

        /// <summary>
        /// Gets or sets the schema element FpML_MarginTerm
        /// </summary>
        [LxElementCt("marginTerm", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MarginTermCt MarginTerm { get; set; }

        /// <summary>
        /// Gets or sets the schema element collateral
        /// </summary>
        [LxElementCt("collateral", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CollateralBalanceCt Collateral { get; set; }

        /// <summary>
        /// Gets or sets the schema element FpML_AgreedAmount
        /// </summary>
        [LxElementCt("agreedAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AgreedAmountCt AgreedAmount { get; set; }

        /// <summary>
        /// Gets the schema element marginCallResponseReason (elements that repeat should be added to this list)
        /// </summary>
        [LxElementCt("marginCallResponseReason", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<MarginCallResponseReasonCt> MarginCallResponseReasons { get; } = new List<MarginCallResponseReasonCt>();

        /// <summary>
        /// Gets the schema element FpML_Party (elements that repeat should be added to this list)
        /// </summary>
        [LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PartyCt> Parties { get; } = new List<PartyCt>();

        /// <summary>
        /// Gets the schema element FpML_Account (elements that repeat should be added to this list)
        /// </summary>
        [LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<AccountCt> Accounts { get; } = new List<AccountCt>();
    }
}
