/*
 * Describes delivered electricity amounts in XML by adding to CommodityPhysicalQuantityBaseCt one
 * optional total quantity and two repeatable child lists.
 */
using System.Collections.Generic;

using System.Runtime;
using System.Xml.Serialization;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("ElectricityPhysicalQuantity", "http://www.fpml.org/FpML-5/reporting")]
    public class ElectricityPhysicalQuantityCt : CommodityPhysicalQuantityBaseCt
    {
        [LxElementCtAttribute("totalPhysicalQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public UnitQuantityCt TotalPhysicalQuantity { get; set; }

        /// <summary>
        /// Both lists have no setter and start empty, so an unused list holds zero items rather
        /// than null, and callers add entries to it.
        /// </summary>
        [LxElementCtAttribute("physicalQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public List<ElectricityPhysicalDeliveryQuantityCt> PhysicalQuantities { get; } = new List<ElectricityPhysicalDeliveryQuantityCt>(); 

        [LxElementCtAttribute("physicalQuantitySchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public List<ElectricityPhysicalDeliveryQuantityScheduleCt> PhysicalQuantitySchedules { get; } = new List<ElectricityPhysicalDeliveryQuantityScheduleCt>(); 
    }
}
