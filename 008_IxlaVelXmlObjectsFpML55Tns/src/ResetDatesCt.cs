using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>ResetDates element</summary>
	[LxSimpleComplexTypeDefinitionAttribute("ResetDates", "http://www.fpml.org/FpML-5/reporting")]
	public class ResetDatesCt
	{
		/// <summary>ResetDates element - id attribute</summary>
		[LxAttributeAttribute("id", "", LxValueType.Value, XsdType.XsdID)]
		public string Id { get; set; }
		/// <summary>ResetDates element - calculationPeriodDatesReference element (0 to 1)</summary>
		[LxElementCtAttribute("calculationPeriodDatesReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CalculationPeriodDatesReferenceCt CalculationPeriodDatesReference { get; set; }
		/// <summary>ResetDates element - resetRelativeTo element (0 to 1)</summary>
		[LxElementValueAttribute("resetRelativeTo", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.XsdEnum, MinOccurs = 0, MaxOccurs = 1)]
		public ResetRelativeToEnumEnum? ResetRelativeTo { get; set; }
		/// <summary>ResetDates element - initialFixingDate element (0 to 1)</summary>
		[LxElementCtAttribute("initialFixingDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public RelativeDateOffsetCt InitialFixingDate { get; set; }
		/// <summary>ResetDates element - fixingDates element (0 to 1)</summary>
		[LxElementCtAttribute("fixingDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public RelativeDateOffsetCt FixingDates { get; set; }
		/// <summary>ResetDates element - rateCutOffDaysOffset element (0 to 1)</summary>
		[LxElementCtAttribute("rateCutOffDaysOffset", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public OffsetCt RateCutOffDaysOffset { get; set; }
		/// <summary>ResetDates element - resetFrequency element (0 to 1)</summary>
		[LxElementCtAttribute("resetFrequency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ResetFrequencyCt ResetFrequency { get; set; }
		/// <summary>ResetDates element - resetDatesAdjustments element (0 to 1)</summary>
		[LxElementCtAttribute("resetDatesAdjustments", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public BusinessDayAdjustmentsCt ResetDatesAdjustments { get; set; }
	}
}
