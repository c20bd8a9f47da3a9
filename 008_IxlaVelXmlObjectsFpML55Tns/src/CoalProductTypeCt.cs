/*
 * Holds a coal product type code as text of at most 255 normalizedString characters, with an
 * optional scheme URI attribute. Value is initialised so it is non-null on a new object.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("CoalProductType", "http://www.fpml.org/FpML-5/reporting")]
	public partial class CoalProductTypeCt 
	{
		[LxAttribute("commodityCoalProductTypeScheme", "", LxValueType.Value, XsdType.AnyURI, Default="http://www.fpml.org/coding-scheme/commodity-coal-product-type")]
		public string? CommodityCoalProductTypeScheme{ get; set; }

		[LxValue(LxValueType.Value, XsdType.NormalizedString, MaxLength="255")]
		public string Value{ get; set; }= ""!;
	}
}
