/*
 * Extends ResponseMessageCt with the results of matching positions: an optional portfolio, an
 * optional flag saying whether matching completed, and lists of per-position results, parties and
 * accounts. The lists are created empty and have no setter, so results are added one by one, and
 * an instance with none keeps an empty list rather than null.
 */
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("PositionsMatchResults", "http://www.fpml.org/FpML-5/reporting")]
	public class PositionsMatchResultsCt : ResponseMessageCt {
		[LxElementCtAttribute("portfolio", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PortfolioDefinitionCt Portfolio { get; set; }

		[LxElementValueAttribute("matchCompleted", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, (XsdType)5, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<bool> MatchCompleted { get; set; }

		[LxElementCtAttribute("positionMatchResult", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PositionMatchResultCt> PositionMatchResults { get; } = new List<PositionMatchResultCt>();

		[LxElementCtAttribute("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PartyCt> Parties { get; } = new List<PartyCt>();

		[LxElementCtAttribute("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<AccountCt> Accounts { get; } = new List<AccountCt>();

	}

}
