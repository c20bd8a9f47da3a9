/*
 * Collects the delivery conditions used as CoalPhysicalLegCt.DeliveryConditions: a delivery point
 * code, two boolean flags, transportation equipment and delivery risk. Each is a separate optional
 * element that is null when absent.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;
using System;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("CoalDelivery", "http://www.fpml.org/FpML-5/reporting")]
	public partial class CoalDeliveryCt 
	{
		[LxElementCt("deliveryPoint", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.CoalDeliveryPointCt? DeliveryPoint{ get; set; }

		/// <summary>
		/// bool? keeps three states (true, false and element absent), so an unset flag stays
		/// distinct from false. QuantityVariationAdjustment follows the same rule.
		/// </summary>
		[LxElementValue("deliveryAtSource", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? DeliveryAtSource{ get; set; }

		[LxElementValue("quantityVariationAdjustment", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? QuantityVariationAdjustment{ get; set; }

		[LxElementCt("transportationEquipment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.CoalTransportationEquipmentCt? TransportationEquipment{ get; set; }

		/// <summary>
		/// Risk is a nested CommodityDeliveryRiskCt rather than a code, so it stays null unless
		/// that element is present.
		/// </summary>
		[LxElementCt("risk", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.CommodityDeliveryRiskCt? Risk{ get; set; }
	}
}
