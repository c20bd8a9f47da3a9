/*
 * Carries a basket name as element text declared with a 255-character limit, plus an optional
 * basketNameScheme URI attribute; Value is never null after construction.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

	[LxSimpleComplexTypeDefinition("BasketName", "http://www.fpml.org/FpML-5/reporting")]
	public class BasketNameCt
	{
		[LxAttribute("basketNameScheme", "", LxValueType.Value, XsdType.XsdAnyURI)]
		public string? BasketNameScheme { get; set; }

		[LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
		public string Value { get; set; } = "";
	}
}
