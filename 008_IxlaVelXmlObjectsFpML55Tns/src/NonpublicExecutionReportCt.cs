#pragma warning disable // Disable all warnings

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("NonpublicExecutionReport", "http://www.fpml.org/FpML-5/reporting")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
    public partial class NonpublicExecutionReportCt : CorrectableRequestMessageCt
    {
        /// <summary>
        /// Element 'alg:asOfDate', type 'IdentifiedDateCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("asOfDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public IdentifiedDateCt AsOfDate { get; set; }

        /// <summary>
        /// Element 'alg:asOfTime', value type 'LxDateTime'
        /// Reports the time at which the trade events initiated by execution reporter
        /// happened. If ommitted it can be taken from the send timestamp.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("asOfTime", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.LxNone, global::IxlaVel.XmlObjects.Attribution.XsdType.LxVtDateTime, MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public global::System.Nullable<LxDateTime> AsOfTime { get; set; }

        /// <summary>
        /// Element 'alg:portfolioReference', type 'PortfolioReferenceBaseCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("portfolioReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public PortfolioReferenceBaseCt PortfolioReference { get; set; }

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
        /// This element is only needed where the amendment has additional data, precise
        /// details of which will depend on the particular internal representation of the
        /// trade used by the reporter to which it applies. FpML does not model indirect
        /// product attributes.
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
        /// If used indicates the execution report concerns withdrawal of a trade (regardless of any internal trade identifier value - which should be null)
        /// OR withdrawal of an execution events identifier (as set out in eventIdentifier occurrences).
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
        /// Element 'alg:optionExpiry', type 'OptionExpiryCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("optionExpiry", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=2147483647)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public global::System.Collections.Generic.List<OptionExpiryCt> OptionExpiries { get; } = new global::System.Collections.Generic.List<OptionExpiryCt>();

        /// <summary>
        /// Element 'alg:quote', type 'BasicQuotationCt'
        /// See comments for 'basicQuotation' in quote schema for use pattern.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("quote", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=2147483647)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public global::System.Collections.Generic.List<BasicQuotationCt> Quotes { get; } = new global::System.Collections.Generic.List<BasicQuotationCt>();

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
