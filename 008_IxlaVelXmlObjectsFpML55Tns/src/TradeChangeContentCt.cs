/*
 * Describes the content of a trade change: the old trade and its identifier, the new trade, an
 * effective date, a change event and a payment. Unlike the other trade event types shown, it has
 * no base class, and it allows one payment instead of a list.
 */
using IxlaVel.XmlObjects.Attribution;
using System;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("TradeChangeContent", "http://www.fpml.org/FpML-5/reporting")]
	public class TradeChangeContentCt
	{
		[LxElementCt("oldTradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyTradeIdentifierCt OldTradeIdentifier {get;set;}


		[LxElementCt("oldTrade", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TradeCt OldTrade {get;set;}


		[LxElementCt("trade", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TradeCt Trade {get;set;}


		[LxElementValue("effectiveDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? EffectiveDate {get;set;}


		/// <summary>
		/// ChangeEvent is typed as the base ChangeEventCt, while the attribute lists the four
		/// element classes accepted in this position. At most one of them may appear.
		/// </summary>
		[LxElementSubstGrp(new Type[]{ typeof(BasketChangeElm), typeof(ChangeEventElm), typeof(CorporateActionElm), typeof(IndexChangeElm),}, MinOccurs = 0, MaxOccurs = 1)]
		public ChangeEventCt ChangeEvent { get; set; }
		

		[LxElementCt("payment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PaymentCt Payment {get;set;}
	}
}
