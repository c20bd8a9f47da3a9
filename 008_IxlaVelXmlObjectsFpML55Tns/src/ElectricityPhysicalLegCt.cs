/*
 * Maps an electricity leg of a physical swap to XML by adding six optional child elements to what
 * PhysicalSwapLegCt already holds. Each attribute gives the element name and the reporting
 * namespace. Single elements are nullable and left null when absent. settlementPeriods may repeat
 * without limit, so it is a list that starts empty.
 */
using System;
using System.Collections.Generic;

using System.Runtime;
using System.Xml.Serialization;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("ElectricityPhysicalLeg", "http://www.fpml.org/FpML-5/reporting")]
    public class ElectricityPhysicalLegCt : PhysicalSwapLegCt
    {
        /// <summary>
        /// Null leaves deliveryPeriods out; MinOccurs 0 with MaxOccurs 1 allows zero or one
        /// occurrence.
        /// </summary>
        [LxElementCtAttribute("deliveryPeriods", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CommodityDeliveryPeriodsCt DeliveryPeriods { get; set; }

        [LxElementCtAttribute("settlementPeriodsSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public SettlementPeriodsScheduleCt SettlementPeriodsSchedule { get; set; }

        /// <summary>
        /// The property has no setter and is initialised, so it is never null and callers add items
        /// instead of assigning a new list.
        /// </summary>
        [LxElementCtAttribute("settlementPeriods", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public List<SettlementPeriodsCt> SettlementPeriods { get; } = new List<SettlementPeriodsCt>(); 

        /// <summary>
        /// The nullable enum lets an absent loadType element stay apart from every enum value.
        /// </summary>
        [LxElementValueAttribute("loadType", "http://www.fpml.org/FpML-5/reporting", LxValueType.XsdEnumeration, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
        public LoadTypeEnumEnum? LoadType { get; set; }

        [LxElementCtAttribute("electricity", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public ElectricityProductCt Electricity { get; set; }

        [LxElementCtAttribute("deliveryConditions", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public ElectricityDeliveryCt DeliveryConditions { get; set; }

        /// <summary>
        /// Holds a single ElectricityPhysicalQuantityCt, which itself carries a total and two
        /// repeatable quantity lists.
        /// </summary>
        [LxElementCtAttribute("deliveryQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public ElectricityPhysicalQuantityCt DeliveryQuantity { get; set; }
    }
}
