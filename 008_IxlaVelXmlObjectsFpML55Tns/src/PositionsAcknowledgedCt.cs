/*
 * Extends ResponseMessageCt with the reply to a set of asserted positions: an optional portfolio,
 * then lists of defined, removed and unprocessed positions along with parties and accounts.
 * Defined and removed positions both use PositionReferenceCt and differ only by element name.
 * Every list is created empty and has no setter, so an instance is filled by adding items.
 */
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("PositionsAcknowledged", "http://www.fpml.org/FpML-5/reporting")]
	public class PositionsAcknowledgedCt : ResponseMessageCt {
		[LxElementCtAttribute("portfolio", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PortfolioDefinitionCt Portfolio { get; set; }

		[LxElementCtAttribute("definedPosition", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PositionReferenceCt> DefinedPositions { get; } = new List<PositionReferenceCt>();

		[LxElementCtAttribute("removedPosition", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PositionReferenceCt> RemovedPositions { get; } = new List<PositionReferenceCt>();

		[LxElementCtAttribute("unprocessedPosition", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<UnprocessedPositionCt> UnprocessedPositions { get; } = new List<UnprocessedPositionCt>();

		[LxElementCtAttribute("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PartyCt> Parties { get; } = new List<PartyCt>();

		[LxElementCtAttribute("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<AccountCt> Accounts { get; } = new List<AccountCt>();

	}

}
