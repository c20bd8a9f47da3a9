/*
 * Holds a report identifier: text content declared at most 255 characters, plus an optional scheme
 * URI attribute that has no declared default.
 */
#pragma warning disable CS1591


using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("ReportId","http://www.fpml.org/FpML-5/reporting")]
	public class ReportIdCt {
		[LxAttributeAttribute("reportIdScheme","", LxValueType.Value, XsdType.XsdAnyURI)]
		public string? ReportIdScheme {get;set;}
		[LxValueAttribute(LxValueType.Value, XsdType.XsdString, MaxLength="255")]
		public string Value { get; set; } = "";
	}
}
