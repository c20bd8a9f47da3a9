/*
 * Holds a reporting currency type code as text content of at most 255 characters, with an optional
 * scheme URI attribute that carries a declared default scheme.
 */
#pragma warning disable CS1591


using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("ReportingCurrencyType","http://www.fpml.org/FpML-5/reporting")]
	public class ReportingCurrencyTypeCt {
		[LxAttributeAttribute("reportingCurrencyTypeScheme","", LxValueType.Value, XsdType.XsdAnyURI, Default="http://www.fpml.org/coding-scheme/reporting-currency-type")]
		public string? ReportingCurrencyTypeScheme {get;set;}
		[LxValueAttribute(LxValueType.Value, XsdType.XsdString, MaxLength="255")]
		public string Value { get; set; } = "";
	}
}
