/*
 * Holds a reporting role code as text of at most 255 characters, with an optional scheme URI
 * attribute and an optional XML ID.
 */
#pragma warning disable CS1591


using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("ReportingRole","http://www.fpml.org/FpML-5/reporting")]
	public class ReportingRoleCt {
		[LxAttributeAttribute("reportingRoleScheme","", LxValueType.Value, XsdType.XsdAnyURI, Default="http://www.fpml.org/coding-scheme/reporting-role")]
		public string? ReportingRoleScheme {get;set;}
		/// <summary>
		/// Typed xsd:ID, so the value must be unique within its XML document.
		/// </summary>
		[LxAttributeAttribute("id","", LxValueType.Value, XsdType.XsdID)]
		public string? Id {get;set;}
		[LxValueAttribute(LxValueType.Value, XsdType.XsdString, MaxLength="255")]
		public string Value { get; set; } = "";
	}
}
