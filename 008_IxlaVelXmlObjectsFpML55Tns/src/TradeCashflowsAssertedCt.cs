/*
 * Maps the TradeCashflowsAsserted message type, extending NotificationMessageCt with identifiers
 * for a trade's cashflows, a match id, payments, and the parties and accounts. Single optional
 * elements are plain or nullable properties that stay null until set. Repeating elements are
 * get-only lists that start empty and are filled by adding.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("TradeCashflowsAsserted", "http://www.fpml.org/FpML-5/reporting")]
	public class TradeCashflowsAssertedCt : NotificationMessageCt
	{
		/// <summary>
		/// Unlike the payment date below, this element is declared as xsd dateTime. The same
		/// LxDateTime type therefore holds either a date or a date with time, depending only on the
		/// XsdType given in the attribute.
		/// </summary>
		[LxElementValue("asOfDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDateTime, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? AsOfDate {get;set;}


		[LxElementCt("reportContents", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ReportContentsCt ReportContents {get;set;}


		[LxElementCt("tradeCashflowsId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TradeCashflowsIdCt TradeCashflowsId {get;set;}


		[LxElementCt("tradeIdentifyingItems", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TradeIdentifyingItemsCt TradeIdentifyingItems {get;set;}


		[LxElementValue("adjustedPaymentDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? AdjustedPaymentDate {get;set;}


		[LxElementCt("matchId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public MatchIdCt MatchId {get;set;}


		/// <summary>
		/// Payments here use PaymentMatchingCt, not the PaymentCt used by the event content types,
		/// so the two payment lists are not interchangeable.
		/// </summary>
		[LxElementCt("payment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PaymentMatchingCt> Payments { get; } = new List<PaymentMatchingCt>();


		[LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PartyCt> Parties { get; } = new List<PartyCt>();


		[LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<AccountCt> Accounts { get; } = new List<AccountCt>();
	}
}
