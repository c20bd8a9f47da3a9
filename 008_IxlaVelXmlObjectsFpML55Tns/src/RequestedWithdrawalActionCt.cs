/*
 * Holds a requested withdrawal action code as text of at most 255 characters, with an optional
 * scheme URI attribute that declares a default scheme.
 */
#pragma warning disable CS1591


using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("RequestedWithdrawalAction","http://www.fpml.org/FpML-5/reporting")]
	public class RequestedWithdrawalActionCt {
		[LxAttributeAttribute("requestedWithdrawalActionScheme","", LxValueType.Value, XsdType.XsdAnyURI, Default="http://www.fpml.org/coding-scheme/requested-withdrawal-action")]
		public string? RequestedWithdrawalActionScheme {get;set;}
		[LxValueAttribute(LxValueType.Value, XsdType.XsdString, MaxLength="255")]
		public string Value { get; set; } = "";
	}
}
