/*
 * Holds a reporting regime name as text of at most 255 characters, qualified by an optional scheme
 * URI attribute with a declared default scheme.
 */
#pragma warning disable CS1591


using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("ReportingRegimeName","http://www.fpml.org/FpML-5/reporting")]
	public class ReportingRegimeNameCt {
		[LxAttributeAttribute("reportingRegimeNameScheme","", LxValueType.Value, XsdType.XsdAnyURI, Default="http://www.fpml.org/coding-scheme/reporting-regime")]
		public string? ReportingRegimeNameScheme {get;set;}
		[LxValueAttribute(LxValueType.Value, XsdType.XsdString, MaxLength="255")]
		public string Value { get; set; } = "";
	}
}
