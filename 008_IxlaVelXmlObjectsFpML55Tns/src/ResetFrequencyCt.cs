using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>ResetFrequency element</summary>
	[LxSimpleComplexTypeDefinitionAttribute("ResetFrequency", "http://www.fpml.org/FpML-5/reporting")]
	public class ResetFrequencyCt : FrequencyCt
	{
		/// <summary>ResetFrequency element - weeklyRollConvention element (0 to 1)</summary>
		[LxElementValueAttribute("weeklyRollConvention", "http://www.fpml.org/FpML-5/reporting", LxValueType.Union, XsdType.XsdUnion, MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Ns.WeeklyRollConventionEnumUnion WeeklyRollConvention { get; set; }
	}
}
