/*
 * Maps the TradeCashflowsMatchResult response, extending ResponseMessageCt. It carries a status,
 * the asserted and alleged cashflows being compared, and any number of proposed matches, parties
 * and accounts.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("TradeCashflowsMatchResult", "http://www.fpml.org/FpML-5/reporting")]
	public class TradeCashflowsMatchResultCt : ResponseMessageCt
	{
		[LxElementCt("status", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public EventStatusCt Status {get;set;}


		[LxElementCt("assertedCashflow", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AssertedCashflowCt AssertedCashflow {get;set;}


		[LxElementCt("allegedCashflow", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AllegedCashflowCt AllegedCashflow {get;set;}


		/// <summary>
		/// Each proposed match is its own TradeCashflowsProposedMatchCt with its own score and
		/// differences. The list has no setter and starts empty, so an empty list stands for no
		/// proposed matches.
		/// </summary>
		[LxElementCt("proposedMatch", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<TradeCashflowsProposedMatchCt> ProposedMatches { get; } = new List<TradeCashflowsProposedMatchCt>();


		[LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PartyCt> Parties { get; } = new List<PartyCt>();


		[LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<AccountCt> Accounts { get; } = new List<AccountCt>();
	}
}
