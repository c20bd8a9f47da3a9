/*
 * Summarizes a trading event: an optional event type, agreement date, execution date-time,
 * effective date and non-negative payment. It also holds a get-only list of event identifiers that
 * starts empty and may repeat up to int.MaxValue times.
 */
#nullable disable
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

    [LxSimpleComplexTypeDefinition("TradingEventSummary", "http://www.fpml.org/FpML-5/reporting")]
    public class TradingEventSummaryCt
    {
        [LxElementCt("eventType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public EventTypeCt EventType { get; set; }

        /// <summary>
        /// This element is mapped as XsdType.Date, unlike the DateTime timestamps elsewhere, so it
        /// carries only a date even though the property type is the same LxDateTime. effectiveDate
        /// below follows the same rule.
        /// </summary>
        [LxElementValue("agreementDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AgreementDate { get; set; }

        [LxElementCt("executionDateTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ExecutionDateTimeCt ExecutionDateTime { get; set; }

        [LxElementValue("effectiveDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? EffectiveDate { get; set; }

        [LxElementCt("payment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public NonNegativePaymentCt Payment { get; set; }

        [LxElementCt("eventIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<BusinessEventIdentifierCt> EventIdentifiers { get; } = new List<BusinessEventIdentifierCt>();
    }
}
