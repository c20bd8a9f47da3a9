/*
 * Holds the optional physical-settlement members of the reporting schema on top of the inherited
 * settlement terms: two nested complex elements and two boolean flags. Each attribute maps its
 * member to an element name and allows it at most once.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("PhysicalSettlementTerms", "http://www.fpml.org/FpML-5/reporting")]
    public class PhysicalSettlementTermsCt : FpML55.Tns.SettlementTermsCt
    {
        /// <summary>
        /// Leaves all four members null.
        /// </summary>
        public PhysicalSettlementTermsCt()
        {
        }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("physicalSettlementPeriod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.PhysicalSettlementPeriodCt PhysicalSettlementPeriod { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("deliverableObligations", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.DeliverableObligationsCt DeliverableObligations { get; set; }

        /// <summary>
        /// Nullable, so an unset flag stays distinguishable from an explicit false; the same holds
        /// for the flag below.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("escrow", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.BooleanType, MinOccurs=0, MaxOccurs=1)]
        public System.Nullable<System.Boolean> Escrow { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("sixtyBusinessDaySettlementCap", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.BooleanType, MinOccurs=0, MaxOccurs=1)]
        public System.Nullable<System.Boolean> SixtyBusinessDaySettlementCap { get; set; }
    }
}
