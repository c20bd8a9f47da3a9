using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>ResetDatesReference element</summary>
	[LxSimpleComplexTypeDefinitionAttribute("ResetDatesReference", "http://www.fpml.org/FpML-5/reporting")]
	public class ResetDatesReferenceCt : ReferenceCt
	{
		/// <summary>ResetDatesReference element - href attribute</summary>
		[LxAttributeAttribute("href", "", LxValueType.Value, XsdType.XsdIDREF, Required = true)]
		public string Href { get; set; } = "";
	}
}
