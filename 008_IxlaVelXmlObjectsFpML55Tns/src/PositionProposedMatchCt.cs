/*
 * Holds one proposed match for a position in a form an attribute-driven XML mapper can read: each
 * property carries its element name, the FpML-5 reporting namespace and how many times the element
 * may occur. Single optional elements are plain or nullable properties. The three repeating
 * elements are lists created empty with the object and exposed without a setter, so callers add to
 * them instead of replacing them.
 */
using System.Collections.Generic;
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("PositionProposedMatch", "http://www.fpml.org/FpML-5/reporting")]
	public class PositionProposedMatchCt : object {
		[LxElementCtAttribute("positionId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PositionIdCt PositionId { get; set; }

		/// <summary>
		/// Nullable BigInteger lets the version stay unset, in line with MinOccurs 0, and puts no
		/// fixed upper bound on the number.
		/// </summary>
		[LxElementValueAttribute("version", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, (XsdType)39, MinOccurs = 0, MaxOccurs = 1)]
		public BigInteger? Version { get; set; }

		[LxElementCtAttribute("reportingRoles", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ReportingRolesCt ReportingRoles { get; set; }

		[LxElementCtAttribute("constituent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PositionConstituentCt Constituent { get; set; }

		[LxElementCtAttribute("matchId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public MatchIdCt MatchId { get; set; }

		/// <summary>
		/// Nullable BigDecimal, so an unset score is null rather than 0.
		/// </summary>
		[LxElementValueAttribute("matchScore", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, (XsdType)11, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<BigDecimal> MatchScore { get; set; }

		[LxElementCtAttribute("scheduledDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<ScheduledDateCt> ScheduledDates { get; } = new List<ScheduledDateCt>();

		[LxElementCtAttribute("valuation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<AssetValuationCt> Valuations { get; } = new List<AssetValuationCt>();

		[LxElementCtAttribute("difference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<TradeDifferenceCt> Differences { get; } = new List<TradeDifferenceCt>();

	}

}
