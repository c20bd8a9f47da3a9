/*
 * Specialises PhysicalSwapLegCt for coal by adding four optional elements: delivery periods, the
 * coal product, delivery conditions and delivered quantity. Coal leads on to CoalProductCt with
 * its type, specifications, adjustments and sources. DeliveryConditions leads on to CoalDeliveryCt
 * and its delivery point. Each property is null when its element is absent.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("CoalPhysicalLeg", "http://www.fpml.org/FpML-5/reporting")]
	public partial class CoalPhysicalLegCt : global::IxlaVel.XmlObjects.FpML55.Tns.PhysicalSwapLegCt
	{
		[LxElementCt("deliveryPeriods", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.CommodityDeliveryPeriodsCt? DeliveryPeriods{ get; set; }

		[LxElementCt("coal", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.CoalProductCt? Coal{ get; set; }

		[LxElementCt("deliveryConditions", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.CoalDeliveryCt? DeliveryConditions{ get; set; }

		[LxElementCt("deliveryQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.CommodityPhysicalQuantityCt? DeliveryQuantity{ get; set; }
	}
}
