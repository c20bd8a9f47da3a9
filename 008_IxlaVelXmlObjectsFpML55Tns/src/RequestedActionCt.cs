/*
 * Holds a requested action code as text of at most 255 characters, qualified by an optional scheme
 * URI attribute that carries a declared default scheme.
 */
#pragma warning disable CS1591


using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("RequestedAction","http://www.fpml.org/FpML-5/reporting")]
	public class RequestedActionCt {
		[LxAttributeAttribute("requestedActionScheme","", LxValueType.Value, XsdType.XsdAnyURI, Default="http://www.fpml.org/coding-scheme/requested-action")]
		public string? RequestedActionScheme {get;set;}
		[LxValueAttribute(LxValueType.Value, XsdType.XsdString, MaxLength="255")]
		public string Value { get; set; } = "";
	}
}
