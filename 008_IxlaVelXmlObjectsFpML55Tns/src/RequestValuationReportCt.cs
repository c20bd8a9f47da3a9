/*
 * Models the RequestValuationReport message of the FpML reporting namespace on top of
 * CorrectableRequestMessageCt. It holds optional report contents, an as-of date and a market, plus
 * repeating parties, accounts, and portfolio and trade valuation items. Each attribute gives the
 * element name and occurrence bounds.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

#nullable enable

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>Request valution report.</summary> 
	[LxSimpleComplexTypeDefinition("RequestValuationReport", "http://www.fpml.org/FpML-5/reporting")] 
	public class RequestValuationReportCt: CorrectableRequestMessageCt {

		[LxElementCt("reportContents", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public ReportContentsCt? ReportContents { get; set; }

		/// <summary>
		/// AsOfDate uses the complex type IdentifiedDateCt, not a plain LxDateTime as the date
		/// elements in RequestMarginCt do.
		/// </summary>
		[LxElementCt("asOfDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public IdentifiedDateCt? AsOfDate { get; set; }

		[LxElementCt("market", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public MarketCt? Market { get; set; }

		[LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<PartyCt> Parties { get; } = new List<PartyCt>();

		[LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<AccountCt> Accounts { get; } = new List<AccountCt>();

		/// <summary>
		/// Portfolio-level and trade-level valuation items are separate unbounded lists, both
		/// created empty; either or both may stay empty since MinOccurs is 0.
		/// </summary>
		[LxElementCt("portfolioValuationItem", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<PortfolioValuationItemCt> PortfolioValuationItems { get; } = new List<PortfolioValuationItemCt>();

		[LxElementCt("tradeValuationItem", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<TradeValuationItemCt> TradeValuationItems { get; } = new List<TradeValuationItemCt>();
	}
} 
