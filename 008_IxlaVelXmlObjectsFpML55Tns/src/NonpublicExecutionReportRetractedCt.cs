#pragma warning disable // Disable all warnings

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("NonpublicExecutionReportRetracted", "http://www.fpml.org/FpML-5/reporting")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
    public partial class NonpublicExecutionReportRetractedCt : NonCorrectableRequestMessageCt
    {
        /// <summary>
        /// Element 'alg:originatingEvent', type 'OriginatingEventCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("originatingEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public OriginatingEventCt OriginatingEvent { get; set; }

        /// <summary>
        /// Element 'alg:trade', type 'TradeCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("trade", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public TradeCt Trade { get; set; }

        /// <summary>
        /// Element 'alg:amendment', type 'TradeAmendmentContentCt'
        /// This element is only needed where the amendment had additional data, precise
        /// details of which depend on the particular internal representation of the trade
        /// used by the reporter to which it applies. FpML does not model indirect product
        /// attributes.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("amendment", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public TradeAmendmentContentCt Amendment { get; set; }

        /// <summary>
        /// Element 'alg:increase', type 'TradeNotionalChangeCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("increase", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public TradeNotionalChangeCt Increase { get; set; }

        /// <summary>
        /// Element 'alg:terminatingEvent', type 'TerminatingEventCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("terminatingEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public TerminatingEventCt TerminatingEvent { get; set; }

        /// <summary>
        /// Element 'alg:termination', type 'TradeNotionalChangeCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("termination", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public TradeNotionalChangeCt Termination { get; set; }

        /// <summary>
        /// Element 'alg:novation', type 'TradeNovationContentCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("novation", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public TradeNovationContentCt Novation { get; set; }

        /// <summary>
        /// Element 'alg:change', type 'TradeChangeContentCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("change", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public TradeChangeContentCt Change { get; set; }

        /// <summary>
        /// Element 'alg:optionExercise', type 'OptionExerciseCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("optionExercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public OptionExerciseCt OptionExercise { get; set; }

        /// <summary>
        /// Element 'alg:deClear', type 'DeClearCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("deClear", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public DeClearCt DeClear { get; set; }

        /// <summary>
        /// Element 'alg:withdrawal', type 'WithdrawalCt'
        /// If used indicates a retraction (or amendment) of a previously sent withdrawal.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("withdrawal", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public WithdrawalCt Withdrawal { get; set; }

        /// <summary>
        /// Element 'alg:additionalEvent', type 'AdditionalEventCt'
        /// This element is for special events arise from non-standard trade
        /// representations.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("additionalEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public AdditionalEventCt AdditionalEvent { get; set; }

        /// <summary>
        /// Element 'alg:primaryAssetClass', type 'AssetClassCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("primaryAssetClass", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public AssetClassCt PrimaryAssetClass { get; set; }

        /// <summary>
        /// Element 'alg:tradeIdentifier', type 'PartyTradeIdentifierCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("tradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public PartyTradeIdentifierCt TradeIdentifier { get; set; }

        /// <summary>
        /// Element 'alg:optionExpiry', type 'OptionExpiryCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("optionExpiry", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=2147483647)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public global::System.Collections.Generic.List<OptionExpiryCt> OptionExpiries { get; } = new global::System.Collections.Generic.List<OptionExpiryCt>();

        /// <summary>
        /// Element 'alg:eventIdentifier', type 'BusinessEventIdentifierCt'
        /// A conditional occurrence used with withdrawals only.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("eventIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=2147483647)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public global::System.Collections.Generic.List<BusinessEventIdentifierCt> EventIdentifiers { get; } = new global::System.Collections.Generic.List<BusinessEventIdentifierCt>();

        /// <summary>
        /// Element 'alg:party', type 'PartyCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=2147483647)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public global::System.Collections.Generic.List<PartyCt> Parties { get; } = new global::System.Collections.Generic.List<PartyCt>();

        /// <summary>
        /// Element 'alg:account', type 'AccountCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=2147483647)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public global::System.Collections.Generic.List<AccountCt> Accounts { get; } = new global::System.Collections.Generic.List<AccountCt>();
    }
}
