/*
 * Maps the TradeChangeBase event type, extending AbstractEventCt with the trade before the change,
 * agreement, execution and effective dates, trade identifiers and payments. Its shape follows
 * TradeAmendmentContentCt, but it holds the original trade instead of the trade and adds a
 * repeatable list of party trade identifiers.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("TradeChangeBase", "http://www.fpml.org/FpML-5/reporting")]
	public class TradeChangeBaseCt : AbstractEventCt
	{
		[LxElementCt("originalTrade", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TradeCt OriginalTrade {get;set;}


		/// <summary>
		/// Both dates are xsd date values held as nullable LxDateTime, so null means the element
		/// has no value.
		/// </summary>
		[LxElementValue("agreementDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? AgreementDate {get;set;}


		[LxElementCt("executionDateTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ExecutionDateTimeCt ExecutionDateTime {get;set;}


		[LxElementValue("effectiveDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? EffectiveDate {get;set;}


		[LxElementCt("tradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PartyTradeIdentifierCt> TradeIdentifiers { get; } = new List<PartyTradeIdentifierCt>();


		[LxElementCt("payment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PaymentCt> Payments { get; } = new List<PaymentCt>();
	}
}
