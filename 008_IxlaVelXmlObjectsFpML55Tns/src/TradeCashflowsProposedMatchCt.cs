/*
 * Describes one candidate match for a set of cashflows: the identifying data of the matched
 * cashflows, a match id, a match score, their payments and the differences found. It derives from
 * no base class and is nested inside TradeCashflowsMatchResultCt through its ProposedMatches list.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("TradeCashflowsProposedMatch", "http://www.fpml.org/FpML-5/reporting")]
	public class TradeCashflowsProposedMatchCt
	{
		[LxElementCt("tradeCashflowsId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TradeCashflowsIdCt TradeCashflowsId {get;set;}


		[LxElementCt("tradeIdentifyingItems", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TradeIdentifyingItemsCt TradeIdentifyingItems {get;set;}


		[LxElementValue("adjustedPaymentDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? AdjustedPaymentDate {get;set;}


		[LxElementCt("matchId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public MatchIdCt MatchId {get;set;}


		/// <summary>
		/// The score is a nullable BigDecimal bound to an xsd decimal element, so null stands for a
		/// match that carries no score.
		/// </summary>
		[LxElementValue("matchScore", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? MatchScore {get;set;}


		[LxElementCt("payment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PaymentMatchingCt> Payments { get; } = new List<PaymentMatchingCt>();


		[LxElementCt("difference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<TradeDifferenceCt> Differences { get; } = new List<TradeDifferenceCt>();
	}
}
