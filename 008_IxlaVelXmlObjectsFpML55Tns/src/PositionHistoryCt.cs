/*
 * Records the event history of a position as thirteen optional, unbounded lists, one per kind of
 * event element, such as trades, amendments, notional changes, novations, option exercises and
 * expiries, and withdrawals. Each list is get-only and starts empty, so an empty history is a
 * valid instance.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("PositionHistory", "http://www.fpml.org/FpML-5/reporting")]
    public class PositionHistoryCt
    {
        /// <summary>
        /// Empty body; all lists are ready for Add straight after construction.
        /// </summary>
        public PositionHistoryCt()
        {
        }

        /// <summary>
        /// These originating events are complex elements and may repeat, unlike the single enum
        /// originatingEvent on the position.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("originatingEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.OriginatingEventCt> OriginatingEvents { get; } = new System.Collections.Generic.List<FpML55.Tns.OriginatingEventCt>();

        /// <summary>
        /// Holds full trades. Code that walks the history must visit every list, because events of
        /// different kinds sit in separate lists and their order relative to one another is not
        /// kept.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("trade", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.TradeCt> Trades { get; } = new System.Collections.Generic.List<FpML55.Tns.TradeCt>();

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("amendment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.TradeAmendmentContentCt> Amendments { get; } = new System.Collections.Generic.List<FpML55.Tns.TradeAmendmentContentCt>();

        /// <summary>
        /// Increases and the terminations list below share the notional change type; only the list,
        /// and so the element name, marks an item as an increase or a termination.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("increase", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.TradeNotionalChangeCt> Increases { get; } = new System.Collections.Generic.List<FpML55.Tns.TradeNotionalChangeCt>();

        /// <summary>
        /// Terminating events and terminations are different lists with different item types.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("terminatingEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.TerminatingEventCt> TerminatingEvents { get; } = new System.Collections.Generic.List<FpML55.Tns.TerminatingEventCt>();

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("termination", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.TradeNotionalChangeCt> Terminations { get; } = new System.Collections.Generic.List<FpML55.Tns.TradeNotionalChangeCt>();

        /// <summary>
        /// Novation items use their own content type, not the general change type.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("novation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.TradeNovationContentCt> Novations { get; } = new System.Collections.Generic.List<FpML55.Tns.TradeNovationContentCt>();

        /// <summary>
        /// Changes hold the change content type, kept apart from amendments and notional changes.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("change", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.TradeChangeContentCt> Changes { get; } = new System.Collections.Generic.List<FpML55.Tns.TradeChangeContentCt>();

        /// <summary>
        /// Exercises and expiries of options are kept in two lists with distinct types.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("optionExercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.OptionExerciseCt> OptionExercises { get; } = new System.Collections.Generic.List<FpML55.Tns.OptionExerciseCt>();

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("optionExpiry", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.OptionExpiryCt> OptionExpiries { get; } = new System.Collections.Generic.List<FpML55.Tns.OptionExpiryCt>();

        /// <summary>
        /// DeClears and withdrawals follow the same pattern: one list per element name, with any
        /// count.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("deClear", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.DeClearCt> DeClears { get; } = new System.Collections.Generic.List<FpML55.Tns.DeClearCt>();

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("withdrawal", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.WithdrawalCt> Withdrawals { get; } = new System.Collections.Generic.List<FpML55.Tns.WithdrawalCt>();

        /// <summary>
        /// Additional event items have their own type and, like every list here, start empty.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("additionalEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.AdditionalEventCt> AdditionalEvents { get; } = new System.Collections.Generic.List<FpML55.Tns.AdditionalEventCt>();
    }
}
