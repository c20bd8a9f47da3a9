/*
 * Adds a repeatable list of position payments to PositionCt; the list is get-only and starts
 * empty, so it is never null.
 */
#pragma warning disable CS1591

using System.Collections.Generic;

using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("ReportedPosition","http://www.fpml.org/FpML-5/reporting")]
	public class ReportedPositionCt : PositionCt {
		[LxElementCtAttribute("payment","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<PositionPaymentCt> Payments { get; } = new List<PositionPaymentCt>();
	}
}
