/*
 * Maps a ResourceType element: its text goes in Value, capped at 255 characters by the metadata,
 * and its resourceTypeScheme attribute goes in ResourceTypeScheme.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>
	/// The scheme property starts null, because its Default is given only in the attribute metadata
	/// and not as an initial value of the property.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ResourceType", "http://www.fpml.org/FpML-5/reporting")]
	public class ResourceTypeCt
	{
		/// <summary>Value of ResourceType element instance (xsd:normalizedString)</summary>
		[LxValueAttribute(LxValueType.Value, XsdType.XsdnormalizedString, MaxLength = "255")]
		public string Value { get; set; } = "";
		/// <summary>ResourceType element - resourceTypeScheme attribute</summary>
		[LxAttributeAttribute("resourceTypeScheme", "", LxValueType.Value, XsdType.XsdanyURI, Default = "http://www.fpml.org/coding-scheme/resource-type")]
		public string ResourceTypeScheme { get; set; }
	}
}
