using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Defines the content found in a trade novation event. This content is a combination of the data captured from the confirmed novation of the trade and also from the trade itself. This content incorporates the necessary meta data to track what trade was novated, what amount was novated and define to whom the transferor, transferee and also the remaining parties of the trade are. The combination of the party/account definitions allows the multiple different trade novation events to be supported by this structure.
    /// </summary>
    [LxSimpleComplexTypeDefinition("TradeNovationContent", "http://www.fpml.org/FpML-5/reporting")]
    public class TradeNovationContentCt : AbstractEventCt
    {
        /// <summary>
        /// The complete trade (identifier + (normally new) economic and product terms) that is to be novated. The action  attribute that can be used on the trade element can generally be omitted in this case.
        /// </summary>
        [LxElementCt("oldTrade", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TradeCt OldTrade
        {
            // Inherits event fields from AbstractEventCt. oldTrade is a full trade, whereas
            // OldTradeIdentifiers carries only identifiers; both can be set, since nothing here
            // checks that.
            get;
            set;
        }

        /// <summary>
        /// A reference to the party that is the transferor of the trade.
        /// </summary>
        [LxElementCt("transferor", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt Transferor
        {
            // PartyReferenceCt resolves by matching a party id in the same document; a reference
            // with no matching id does not resolve.
            get;
            set;
        }

        /// <summary>
        /// This type utilizes an element to link the trade to a person-related account. This component type is then used to reference a particular person or account for many different aspects of the financial trade data.
        /// </summary>
        [LxElementCt("transferorAccount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt TransferorAccount
        {
            get;
            set;
        }

        /// <summary>
        /// A reference to the party that is the transferee of the trade.
        /// </summary>
        [LxElementCt("transferee", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt Transferee
        {
            get;
            set;
        }

        /// <summary>
        /// This type utilizes an element to reference a party by its id.
        /// </summary>
        [LxElementCt("otherTransferee", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt OtherTransferee
        {
            // Optional second transferee, for novations to more than one party.
            get;
            set;
        }

        /// <summary>
        /// This type utilizes an element to link the trade to a person-related account. This component type is then used to reference a particular person or account for many different aspects of the financial trade data.
        /// </summary>
        [LxElementCt("transfereeAccount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt TransfereeAccount
        {
            get;
            set;
        }

        /// <summary>
        /// This type utilizes an element to link the trade to a person-related account. This component type is then used to reference a particular person or account for many different aspects of the financial trade data.
        /// </summary>
        [LxElementCt("otherTransfereeAccount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt OtherTransfereeAccount
        {
            get;
            set;
        }

        /// <summary>
        /// This type utilizes an element to reference a party by its id.
        /// </summary>
        [LxElementCt("remainingParty", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt RemainingParty
        {
            // The remaining party keeps its side of the trade; it and OtherRemainingParty have
            // matching account fields.
            get;
            set;
        }

        /// <summary>
        /// This type utilizes an element to link the trade to a person-related account. This component type is then used to reference a particular person or account for many different aspects of the financial trade data.
        /// </summary>
        [LxElementCt("remainingPartyAccount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt RemainingPartyAccount
        {
            get;
            set;
        }

        /// <summary>
        /// This type utilizes an element to reference a party by its id.
        /// </summary>
        [LxElementCt("otherRemainingParty", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt OtherRemainingParty
        {
            get;
            set;
        }

        /// <summary>
        /// This type utilizes an element to link the trade to a person-related account. This component type is then used to reference a particular person or account for many different aspects of the financial trade data.
        /// </summary>
        [LxElementCt("otherRemainingPartyAccount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt OtherRemainingPartyAccount
        {
            get;
            set;
        }

        /// <summary>
        /// NovationDate and NovationTradeDate are separate xsd:date elements; both are nullable and
        /// neither is set from the other.
        /// </summary>
        [LxElementValue("novationDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.@string, XsdType.date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? NovationDate
        {
            get;
            set;
        }

        /// <summary>
        /// This is the date and time that the novation was transacted.
        /// </summary>
        [LxElementCt("executionDateTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ExecutionDateTimeCt ExecutionDateTime
        {
            // Date and time of execution, a complex type, distinct from the date-only fields
            // around it.
            get;
            set;
        }

        [LxElementValue("novationTradeDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.@string, XsdType.date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? NovationTradeDate
        {
            get;
            set;
        }

        /// <summary>
        /// Novated and remaining counts are independent nullable decimals; no check here makes them
        /// add up to the original size.
        /// </summary>
        [LxElementValue("novatedNumberOfOptions", "http://www.fpml.org/FpML-5/reporting", LxValueType.@string, XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? NovatedNumberOfOptions
        {
            get;
            set;
        }

        [LxElementValue("remainingNumberOfOptions", "http://www.fpml.org/FpML-5/reporting", LxValueType.@string, XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? RemainingNumberOfOptions
        {
            get;
            set;
        }

        [LxElementValue("novatedNumberOfUnits", "http://www.fpml.org/FpML-5/reporting", LxValueType.@string, XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? NovatedNumberOfUnits
        {
            get;
            set;
        }

        [LxElementValue("remainingNumberOfUnits", "http://www.fpml.org/FpML-5/reporting", LxValueType.@string, XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? RemainingNumberOfUnits
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable bool: null omits the flag, while false is written out explicitly.
        /// </summary>
        [LxElementValue("fullFirstCalculationPeriod", "http://www.fpml.org/FpML-5/reporting", LxValueType.@string, XsdType.@bool, MinOccurs = 0, MaxOccurs = 1)]
        public bool? FullFirstCalculationPeriod
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates that each party that executed the Transaction represents that it did not rely on any oral or written representation, warranty or other communication (except as contained in the Confirmation relating to the Transaction between the parties) of the other party or any of its officers, directors, employees or agents in connection with the Transaction, and each party does not rely on any such oral or written representation, warranty or other communication for any of its obligations under the Transaction pursuant to the terms of the corresponding Matrix. This is applicable for IPD only.
        /// </summary>
        [LxElementCt("nonReliance", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public EmptyCt NonReliance
        {
            // EmptyCt marks presence only; a non-null instance writes an empty nonReliance element
            // and null omits it.
            get;
            set;
        }

        /// <summary>
        /// Structure used to convey that certain European Credit Derivatives Definitions Notices apply, Notice of Intended Physical Settlement or Notice of Publicly Available Information where papers need to be specified.
        /// </summary>
        [LxElementCt("creditDerivativesNotices", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CreditDerivativesNoticesCt CreditDerivativesNotices
        {
            get;
            set;
        }

        /// <summary>
        /// A component that provides the details for a payment, commonly present if a premium needs to be paid/has been paid at the commencement of a trade.
        /// </summary>
        [LxElementCt("payment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PaymentCt Payment
        {
            get;
            set;
        }

        /// <summary>
        /// The &lt;code&gt;partyTradeIdentifier&lt;/code&gt; present within the &lt;code&gt;tradeNovationContent&lt;/code&gt; component links to one or more instances of the &lt;code&gt;WhereIdentifierScopedByParty&lt;/code&gt; substitution group member &lt;code&gt;tradeId&lt;/code&gt; .  This is used to provide the identifier for the novated trade from the perspective of the party where this element is provided.  Any new identifiers to be applicable from the point of this event should be provided in subsequent &lt;code&gt;partyTradeIdentifier&lt;/code&gt;s within the communicated structure.
        /// </summary>
        [LxElementCt("newTradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PartyTradeIdentifierCt> NewTradeIdentifiers2
        {
            // The numeric suffix keeps this property apart from others named the same in the type;
            // the XML name is still newTradeIdentifier.
            get;
        } = new List<PartyTradeIdentifierCt>();

        [LxElementCt("newTrade", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<TradeCt> NewTrades2
        {
            // Full new trades; may be given alongside NewTradeIdentifiers2.
            get;
        } = new List<TradeCt>();

        /// <summary>
        /// Provides one or more instances of the &lt;code&gt;WhereIdentifierScopedByParty&lt;/code&gt; substitution group member &lt;code&gt;tradeId&lt;/code&gt;. The identifiers refer to the trade data identifier assigned by the confirmed novation event of the trade, where the ID has been assigned by the corporate or system performing the novation.
        /// </summary>
        [LxElementCt("oldTradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PartyTradeIdentifierCt> OldTradeIdentifiers
        {
            get;
        } = new List<PartyTradeIdentifierCt>();

        [LxElementCt("feeTradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PartyTradeIdentifierCt> FeeTradeIdentifiers1
        {
            // Suffixed like the new-trade lists; the XML element is feeTradeIdentifier.
            get;
        } = new List<PartyTradeIdentifierCt>();

        /// <summary>
        /// Trade containing the additional information for an associated fee.  This trade is used to create the associated Premium Paying Swap.
        /// </summary>
        [LxElementCt("feeTrade", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<TradeCt> FeeTrades1
        {
            get;
        } = new List<TradeCt>();

        /// <summary>
        /// This component details an amount together with the currency the amount is denominated in
        /// </summary>
        [LxElementCt("novatedAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<MoneyCt> NovatedAmounts
        {
            // One MoneyCt per currency or leg; pairs with RemainingAmounts but the lengths are not
            // tied together.
            get;
        } = new List<MoneyCt>();

        /// <summary>
        /// This component details an amount together with the currency the amount is denominated in
        /// </summary>
        [LxElementCt("remainingAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<MoneyCt> RemainingAmounts
        {
            get;
        } = new List<MoneyCt>();

        [LxElementCt("novationAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<TradeLegSizeChangeCt> NovationAmounts
        {
            // Per-leg novated sizes using TradeLegSizeChangeCt, the same shape as in
            // tradeSizeChange.
            get;
        } = new List<TradeLegSizeChangeCt>();

        /// <summary>
        /// Indicates a specific date structure to be used as the first period start date of the novated trade.  Used in situations, for example, in a CCP situation where the request is for a novation where the Matrix can not be used to determine the first period start date to be used by the CCP.  This would be used in addition to the tradeNovationContent/fullFirstCalculationPeriod flag.
        /// </summary>
        [LxElementCt("firstPeriodStartDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<FirstPeriodStartDateCt> FirstPeriodStartDates
        {
            // Repeating, so several start dates can be given, each as its own structure.
            get;
        } = new List<FirstPeriodStartDateCt>();

        /// <summary>
        /// This component type is used to describe the sources of contractual definitions that apply to the trade.
        /// </summary>
        [LxElementCt("contractualDefinitions", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<ContractualDefinitionsCt> ContractualDefinitions
        {
            get;
        } = new List<ContractualDefinitionsCt>();

        [LxElementCt("contractualTermsSupplement", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<ContractualTermsSupplementCt> ContractualTermsSupplements
        {
            // Pre-initialised and never null; empty writes nothing.
            get;
        } = new List<ContractualTermsSupplementCt>();
    }
}
