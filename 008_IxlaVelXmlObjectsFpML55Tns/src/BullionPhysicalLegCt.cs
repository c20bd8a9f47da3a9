/*
 * Extends PhysicalForwardLegCt with the bullion type, the delivery location, the delivered
 * quantity and the settlement date. Quantity can be described in three ways: a single physical
 * quantity, a quantity schedule and a total. Each is an independent optional object, and the class
 * does not check them against each other. All members start null, and nothing is derived or
 * validated here.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{

    // &lt;xs:complexType name="BullionPhysicalLeg"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BullionPhysicalLeg", "http://www.fpml.org/FpML-5/reporting")]
    public class BullionPhysicalLegCt : IxlaVel.XmlObjects.FpML55.Tns.PhysicalForwardLegCt
    {
        /// <summary>
        /// Type: BullionTypeEnum
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("bullionType", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.@enum, IxlaVel.XmlObjects.Attribution.XsdType.@token, MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.BullionTypeEnumEnum? BullionType
        {
            // Nullable enum mapped to an xsd:token. Null means no bullion type was given.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("deliveryLocation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.BullionDeliveryLocationCt DeliveryLocation
        {
            // Holds a BullionDeliveryLocationCt, whose Value defaults to an empty string and whose
            // scheme is null until set.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("physicalQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.CommodityNotionalQuantityCt PhysicalQuantity
        {
            // PhysicalQuantity, PhysicalQuantitySchedule and TotalPhysicalQuantity use three
            // different types, so each one is filled separately. Setting one does not fill the
            // others.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("physicalQuantitySchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.CommodityPhysicalQuantityScheduleCt PhysicalQuantitySchedule
        {
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("totalPhysicalQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.UnitQuantityCt TotalPhysicalQuantity
        {
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("settlementDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.AdjustableOrRelativeDateCt SettlementDate
        {
            // Uses the single-date AdjustableOrRelativeDateCt, not the plural
            // AdjustableOrRelativeDatesCt used by BermudaExerciseCt.
            get;
            set;
        }
    }
    // &lt;/xs:complexType&gt;
}
