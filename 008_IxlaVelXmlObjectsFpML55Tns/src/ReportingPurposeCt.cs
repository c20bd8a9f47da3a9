/*
 * Holds a reporting purpose code as text of at most 255 characters, tagged by an optional scheme
 * URI attribute that declares a default coding scheme.
 */
#pragma warning disable CS1591


using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("ReportingPurpose","http://www.fpml.org/FpML-5/reporting")]
	public class ReportingPurposeCt {
		[LxAttributeAttribute("reportingPurposeScheme","", LxValueType.Value, XsdType.XsdAnyURI, Default="http://www.fpml.org/coding-scheme/reporting-purpose")]
		public string? ReportingPurposeScheme {get;set;}
		[LxValueAttribute(LxValueType.Value, XsdType.XsdString, MaxLength="255")]
		public string Value { get; set; } = "";
	}
}
