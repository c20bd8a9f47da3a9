/*
 * Holds the optional processing timestamps of a trade as an FpML reporting object. There is one
 * nullable LxDateTime per processing step, plus an open list of typed extra timestamps. The class
 * and property attributes tie each member to an element name in the reporting namespace and give
 * its occurrence bounds. The class itself holds only data and checks nothing. #nullable disable
 * switches off nullable reference annotations for this file.
 */
#nullable disable
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

    /// <summary>
    /// The type is named TradeProcessingTimestamps in the reporting namespace, the same namespace
    /// every element of this class uses.
    /// </summary>
    [LxSimpleComplexTypeDefinition("TradeProcessingTimestamps", "http://www.fpml.org/FpML-5/reporting")]
    public class TradeProcessingTimestampsCt
    {
        /// <summary>
        /// Each single timestamp below has MinOccurs = 0, MaxOccurs = 1 and a nullable type, so a
        /// step that has no value can stay null. The setters accept any value, so the order between
        /// steps is not checked here; for example, orderEntered is not compared with
        /// orderSubmitted.
        /// </summary>
        [LxElementValue("orderEntered", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? OrderEntered { get; set; }

        [LxElementValue("orderSubmitted", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? OrderSubmitted { get; set; }

        [LxElementValue("publiclyReported", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? PubliclyReported { get; set; }

        [LxElementValue("publicReportUpdated", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? PublicReportUpdated { get; set; }

        [LxElementValue("nonpubliclyReported", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? NonpubliclyReported { get; set; }

        [LxElementValue("nonpublicReportUpdated", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? NonpublicReportUpdated { get; set; }

        [LxElementValue("submittedForConfirmation", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? SubmittedForConfirmation { get; set; }

        [LxElementValue("updatedForConfirmation", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? UpdatedForConfirmation { get; set; }

        [LxElementValue("confirmed", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? Confirmed { get; set; }

        [LxElementValue("submittedForClearing", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? SubmittedForClearing { get; set; }

        [LxElementValue("updatedForClearing", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? UpdatedForClearing { get; set; }

        [LxElementValue("cleared", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? Cleared { get; set; }

        [LxElementValue("allocationsSubmitted", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AllocationsSubmitted { get; set; }

        [LxElementValue("allocationsUpdated", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AllocationsUpdated { get; set; }

        [LxElementValue("allocationsCompleted", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AllocationsCompleted { get; set; }

        /// <summary>
        /// MaxOccurs equals int.MaxValue, so the list has no practical cap. The list is created
        /// with the object and has no setter, so it is never null and callers add TradeTimestampCt
        /// items instead of replacing it. An empty list fits MinOccurs = 0.
        /// </summary>
        [LxElementCt("timestamp", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<TradeTimestampCt> Timestamps { get; } = new List<TradeTimestampCt>();
    }
}
