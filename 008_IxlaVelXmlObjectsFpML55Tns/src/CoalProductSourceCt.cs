/*
 * Holds a coal product source code as normalizedString text of up to 255 characters, plus an
 * optional scheme URI attribute. The attribute's default lives only in metadata, so the property
 * starts null.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("CoalProductSource", "http://www.fpml.org/FpML-5/reporting")]
	public partial class CoalProductSourceCt 
	{
		[LxAttribute("commodityCoalProductSourceScheme", "", LxValueType.Value, XsdType.AnyURI, Default="http://www.fpml.org/coding-scheme/commodity-coal-product-source")]
		public string? CommodityCoalProductSourceScheme{ get; set; }

		[LxValue(LxValueType.Value, XsdType.NormalizedString, MaxLength="255")]
		public string Value{ get; set; }= ""!;
	}
}
