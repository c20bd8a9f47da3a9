/*
 * Models a position: identity through an XML ID and a position id, a version, status and origin
 * enumerations, and a creation date. It also holds history and reporting roles, one constituent,
 * and lists of scheduled dates and valuations.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("Position", "http://www.fpml.org/FpML-5/reporting")]
    public class PositionCt
    {
        /// <summary>
        /// Every single-valued member starts null and both lists start empty.
        /// </summary>
        public PositionCt()
        {
        }

        /// <summary>
        /// XML ID attribute, which must be unique in a document; unlike the positionId element, it
        /// is written as an attribute.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("id", "", IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.Id)]
        public System.String Id { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("positionId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.PositionIdCt PositionId { get; set; }

        /// <summary>
        /// BigInteger avoids overflow on large versions; a null version means none was given.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("version", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.NonNegativeInteger, MinOccurs=0, MaxOccurs=1)]
        public System.Nullable<System.Numerics.BigInteger> Version { get; set; }

        /// <summary>
        /// Enumeration-typed members are Nullable, so an unset status stays null instead of
        /// defaulting to the enum value whose underlying number is zero.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("status", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.Enumeration, IxlaVel.XmlObjects.Attribution.XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
        public System.Nullable<PositionStatusEnumEnum> Status { get; set; }

        /// <summary>
        /// Date only, with no time of day.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("creationDate", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.DateType, MinOccurs=0, MaxOccurs=1)]
        public System.Nullable<LxDateTime> CreationDate { get; set; }

        /// <summary>
        /// A single enum value, while the history member below can hold many originating event
        /// elements of a complex type.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("originatingEvent", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.Enumeration, IxlaVel.XmlObjects.Attribution.XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
        public System.Nullable<PositionOriginEnumEnum> OriginatingEvent { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("history", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.PositionHistoryCt History { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("reportingRoles", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.ReportingRolesCt ReportingRoles { get; set; }

        /// <summary>
        /// At most one constituent per position.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("constituent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.PositionConstituentCt Constituent { get; set; }

        /// <summary>
        /// Both lists are get-only and start empty, so code adds to them rather than assigning new
        /// lists.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("scheduledDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.ScheduledDateCt> ScheduledDates { get; } = new System.Collections.Generic.List<FpML55.Tns.ScheduledDateCt>();

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("valuation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.AssetValuationCt> Valuations { get; } = new System.Collections.Generic.List<FpML55.Tns.AssetValuationCt>();
    }
}
