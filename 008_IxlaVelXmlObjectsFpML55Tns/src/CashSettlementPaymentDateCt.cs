/*
 * Represents CashSettlementPaymentDate as an id attribute plus three optional child elements:
 * adjustableDates, relativeDate and businessDateRange. Nothing in the class stops more than one of
 * them being set at once, and each stays null when its element is absent.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("CashSettlementPaymentDate", "http://www.fpml.org/FpML-5/reporting")]
	public partial class CashSettlementPaymentDateCt 
	{
		[LxAttribute("id", "", LxValueType.Value, XsdType.Id)]
		public string? Id{ get; set; }

		[LxElementCt("adjustableDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.AdjustableDatesCt? AdjustableDates{ get; set; }

		[LxElementCt("relativeDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.RelativeDateOffsetCt? RelativeDate{ get; set; }

		[LxElementCt("businessDateRange", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.BusinessDateRangeCt? BusinessDateRange{ get; set; }
	}
}
