/*
 * Pairs a clearance system code, held as text content of at most 255 normalizedString characters,
 * with an optional scheme URI attribute.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("ClearanceSystem", "http://www.fpml.org/FpML-5/reporting")]
	public partial class ClearanceSystemCt 
	{
		/// <summary>
		/// The Default is recorded only in the attribute metadata. The property itself starts null.
		/// </summary>
		[LxAttribute("clearanceSystemScheme", "", LxValueType.Value, XsdType.AnyURI, Default="http://www.fpml.org/coding-scheme/clearance-system")]
		public string? ClearanceSystemScheme{ get; set; }

		[LxValue(LxValueType.Value, XsdType.NormalizedString, MaxLength="255")]
		public string Value{ get; set; }= ""!;
	}
}
