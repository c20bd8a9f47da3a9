/*
 * Maps a ResourceId element: its text goes in Value, capped at 255 characters by the attribute
 * metadata, and its resourceIdScheme attribute goes in ResourceIdScheme.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>
	/// Value starts as an empty string, but the scheme starts null and declares no default.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ResourceId", "http://www.fpml.org/FpML-5/reporting")]
	public class ResourceIdCt
	{
		/// <summary>Value of ResourceId element instance (xsd:normalizedString)</summary>
		[LxValueAttribute(LxValueType.Value, XsdType.XsdnormalizedString, MaxLength = "255")]
		public string Value { get; set; } = "";
		/// <summary>ResourceId element - resourceIdScheme attribute</summary>
		[LxAttributeAttribute("resourceIdScheme", "", LxValueType.Value, XsdType.XsdanyURI)]
		public string ResourceIdScheme { get; set; }
	}
}
