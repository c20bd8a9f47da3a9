/*
 * Extends RequestMessageCt with a request that asserts positions for a portfolio. It lists
 * positions to define, positions to remove by reference, and the parties and accounts they refer
 * to; each list is created empty and exposed without a setter.
 */
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("PositionsAsserted", "http://www.fpml.org/FpML-5/reporting")]
	public class PositionsAssertedCt : RequestMessageCt {
		[LxElementCtAttribute("portfolio", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public InitialPortfolioDefinitionCt Portfolio { get; set; }

		/// <summary>
		/// Nullable bool: true, false, or unset when the element is absent.
		/// </summary>
		[LxElementValueAttribute("submissionsComplete", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, (XsdType)5, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<bool> SubmissionsComplete { get; set; }

		/// <summary>
		/// The EmptyCt type gives this element no content, so the only information the property can
		/// hold is whether it is set or null.
		/// </summary>
		[LxElementCtAttribute("replaceAllPositions", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public EmptyCt ReplaceAllPositions { get; set; }

		[LxElementCtAttribute("definePosition", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<DefinePositionCt> DefinePositions { get; } = new List<DefinePositionCt>();

		[LxElementCtAttribute("removePosition", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PositionReferenceCt> RemovePositions { get; } = new List<PositionReferenceCt>();

		[LxElementCtAttribute("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PartyCt> Parties { get; } = new List<PartyCt>();

		[LxElementCtAttribute("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<AccountCt> Accounts { get; } = new List<AccountCt>();

	}

}
