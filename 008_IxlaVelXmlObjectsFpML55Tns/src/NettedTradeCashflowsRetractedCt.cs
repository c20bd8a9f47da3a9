#pragma warning disable // Disable all warnings

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("NettedTradeCashflowsRetracted", "http://www.fpml.org/FpML-5/reporting")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
    public partial class NettedTradeCashflowsRetractedCt : NonCorrectableRequestMessageCt
    {
        /// <summary>
        /// Element 'alg:tradeCashflowsId', type 'TradeCashflowsIdCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("tradeCashflowsId", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public TradeCashflowsIdCt TradeCashflowsId { get; set; }

        /// <summary>
        /// Element 'alg:adjustedPaymentDate', value type 'LxDateTime'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("adjustedPaymentDate", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.LxNone, global::IxlaVel.XmlObjects.Attribution.XsdType.LxVtDate, MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public global::System.Nullable<LxDateTime> AdjustedPaymentDate { get; set; }

        /// <summary>
        /// Element 'alg:matchId', type 'MatchIdCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("matchId", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public MatchIdCt MatchId { get; set; }

        /// <summary>
        /// Element 'alg:tradeIdentifyingItems', type 'TradeIdentifyingItemsCt'
        /// Reports an "as executed on" trade, and an "as booked on" trade.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("tradeIdentifyingItems", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=2147483647)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public global::System.Collections.Generic.List<TradeIdentifyingItemsCt> TradeIdentifyingItems { get; } = new global::System.Collections.Generic.List<TradeIdentifyingItemsCt>();

        /// <summary>
        /// Element 'alg:payment', type 'PaymentMatchingCt'
        /// This element will always be present in a retraction received from submitting
        /// agent using this workflow.  It will also likely be present in a match status
        /// transition toggle triggered by any other means.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("payment", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=2147483647)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public global::System.Collections.Generic.List<PaymentMatchingCt> Payments { get; } = new global::System.Collections.Generic.List<PaymentMatchingCt>();

        /// <summary>
        /// Element 'alg:party', type 'PartyCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=2147483647)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public global::System.Collections.Generic.List<PartyCt> Parties { get; } = new global::System.Collections.Generic.List<PartyCt>();
    }
}
