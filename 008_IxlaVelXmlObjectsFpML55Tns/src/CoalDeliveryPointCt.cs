/*
 * Holds a delivery point code as normalizedString text of at most 255 characters, with an optional
 * scheme URI attribute. Unlike the other coal scheme attributes, this one declares no default.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("CoalDeliveryPoint", "http://www.fpml.org/FpML-5/reporting")]
	public partial class CoalDeliveryPointCt 
	{
		[LxAttribute("deliveryPointScheme", "", LxValueType.Value, XsdType.AnyURI)]
		public string? DeliveryPointScheme{ get; set; }

		[LxValue(LxValueType.Value, XsdType.NormalizedString, MaxLength="255")]
		public string Value{ get; set; }= ""!;
	}
}
