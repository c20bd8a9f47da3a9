/*
 * Notification message that reports position activity through optional members: an as-of date, a
 * data set name, report contents and quotation characteristics, a time window and a completeness
 * flag. It then carries lists of position updates, parties and accounts.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("PositionActivityReport", "http://www.fpml.org/FpML-5/reporting")]
    public class PositionActivityReportCt : FpML55.Tns.NotificationMessageCt
    {
        /// <summary>
        /// New reports start with all single members null and all three lists empty.
        /// </summary>
        public PositionActivityReportCt()
        {
        }

        /// <summary>
        /// Here the as-of date is a complex identified date element, not a plain date value as in
        /// the portfolio definition.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("asOfDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.IdentifiedDateCt AsOfDate { get; set; }

        /// <summary>
        /// Typed as an XML normalized string, a type in which tabs, carriage returns and line feeds
        /// are not allowed.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("dataSetName", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.NormalizedStringType, MinOccurs=0, MaxOccurs=1)]
        public System.String DataSetName { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("reportContents", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.ReportContentsCt ReportContents { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("quotationCharacteristics", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.QuotationCharacteristicsCt QuotationCharacteristics { get; set; }

        /// <summary>
        /// From and to carry full date-times, not dates; the two bounds are independent properties,
        /// so any ordering between them is left to the caller.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("fromDateTime", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.DateTimeType, MinOccurs=0, MaxOccurs=1)]
        public System.Nullable<LxDateTime> FromDateTime { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("toDateTime", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.DateTimeType, MinOccurs=0, MaxOccurs=1)]
        public System.Nullable<LxDateTime> ToDateTime { get; set; }

        /// <summary>
        /// Nullable, so an unset flag differs from false.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("submissionsComplete", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.BooleanType, MinOccurs=0, MaxOccurs=1)]
        public System.Nullable<System.Boolean> SubmissionsComplete { get; set; }

        /// <summary>
        /// Each of the three lists has no setter; fill it with Add.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("positionUpdate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.PositionUpdateCt> PositionUpdates { get; } = new System.Collections.Generic.List<FpML55.Tns.PositionUpdateCt>();

        /// <summary>
        /// Parties and accounts are lists of full definitions, as opposed to the reference types
        /// used elsewhere in these classes.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.PartyCt> Parties { get; } = new System.Collections.Generic.List<FpML55.Tns.PartyCt>();

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.AccountCt> Accounts { get; } = new System.Collections.Generic.List<FpML55.Tns.AccountCt>();
    }
}
