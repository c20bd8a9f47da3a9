using IxlaVel.XmlObjects.Attribution;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>Restructuring element</summary>
	[LxSimpleComplexTypeDefinitionAttribute("Restructuring", "http://www.fpml.org/FpML-5/reporting")]
	public class RestructuringCt
	{
		/// <summary>Restructuring element - applicable element (0 to 1)</summary>
		[LxElementValueAttribute("applicable", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? Applicable { get; set; }
		/// <summary>Restructuring element - restructuringType element (0 to 1)</summary>
		[LxElementCtAttribute("restructuringType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public RestructuringTypeCt RestructuringType { get; set; }
		/// <summary>Restructuring element - multipleHolderObligation element (0 to 1)</summary>
		[LxElementValueAttribute("multipleHolderObligation", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? MultipleHolderObligation { get; set; }
		/// <summary>Restructuring element - multipleCreditEventNotices element (0 to 1)</summary>
		[LxElementValueAttribute("multipleCreditEventNotices", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? MultipleCreditEventNotices { get; set; }
	}
}
