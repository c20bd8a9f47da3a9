/*
 * Holds a quality adjustment code used by both CoalProductCt.BtuQualityAdjustment and
 * So2QualityAdjustment. It is normalizedString text of up to 255 characters plus an optional
 * scheme URI attribute whose default lives only in metadata.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("CoalQualityAdjustments", "http://www.fpml.org/FpML-5/reporting")]
	public partial class CoalQualityAdjustmentsCt 
	{
		[LxAttribute("commodityCoalQualityAdjustmentsScheme", "", LxValueType.Value, XsdType.AnyURI, Default="http://www.fpml.org/coding-scheme/commodity-coal-quality-adjustments")]
		public string? CommodityCoalQualityAdjustmentsScheme{ get; set; }

		[LxValue(LxValueType.Value, XsdType.NormalizedString, MaxLength="255")]
		public string Value{ get; set; }= ""!;
	}
}
