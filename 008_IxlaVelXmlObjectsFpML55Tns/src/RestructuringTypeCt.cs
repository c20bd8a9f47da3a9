/*
 * Maps a RestructuringType element: its normalized text goes in Value, capped at 255 characters by
 * the metadata, and its restructuringScheme attribute goes in RestructuringScheme.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>
	/// RestructuringScheme starts null even though a Default is declared, since that default sits
	/// only in the attribute arguments and not in a property initializer.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("RestructuringType", "http://www.fpml.org/FpML-5/reporting")]
	public class RestructuringTypeCt
	{
		/// <summary>Value of RestructuringType element instance (xsd:normalizedString)</summary>
		[LxValueAttribute(LxValueType.Value, XsdType.XsdnormalizedString, MaxLength = "255")]
		public string Value { get; set; } = "";
		/// <summary>RestructuringType element - restructuringScheme attribute</summary>
		[LxAttributeAttribute("restructuringScheme", "", LxValueType.Value, XsdType.XsdanyURI, Default = "http://www.fpml.org/coding-scheme/restructuring")]
		public string RestructuringScheme { get; set; }
	}
}
