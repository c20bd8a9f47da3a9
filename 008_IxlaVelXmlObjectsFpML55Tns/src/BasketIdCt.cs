/*
 * Pairs a basket identifier string with an optional scheme URI attribute; the text is declared as
 * xs:normalizedString with a maximum length of 255.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

	[LxSimpleComplexTypeDefinition("BasketId", "http://www.fpml.org/FpML-5/reporting")]
	public class BasketIdCt
	{
		[LxAttribute("basketIdScheme", "", LxValueType.Value, XsdType.XsdAnyURI)]
		public string? BasketIdScheme { get; set; }

		[LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
		public string Value { get; set; } = "";
	}
}
