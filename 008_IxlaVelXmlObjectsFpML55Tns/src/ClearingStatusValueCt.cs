/*
 * Carries a clearing status code as normalizedString text of at most 255 characters, plus an
 * optional scheme URI attribute. Value starts non-null as an empty string.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("ClearingStatusValue", "http://www.fpml.org/FpML-5/reporting")]
	public partial class ClearingStatusValueCt 
	{
		[LxAttribute("clearingStatusScheme", "", LxValueType.Value, XsdType.AnyURI, Default="http://www.fpml.org/coding-scheme/clearing-status")]
		public string? ClearingStatusScheme{ get; set; }

		[LxValue(LxValueType.Value, XsdType.NormalizedString, MaxLength="255")]
		public string Value{ get; set; }= ""!;
	}
}
