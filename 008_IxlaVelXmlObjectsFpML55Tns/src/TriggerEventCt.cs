/*
 * Groups a trigger event: optional trigger dates, a TriggerCt, a feature payment and a list of
 * averaging schedules.
 */
#nullable disable
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

    [LxSimpleComplexTypeDefinition("TriggerEvent", "http://www.fpml.org/FpML-5/reporting")]
    public class TriggerEventCt
    {
        [LxElementCt("triggerDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DateListCt TriggerDates { get; set; }

        [LxElementCt("trigger", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TriggerCt Trigger { get; set; }

        [LxElementCt("featurePayment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FeaturePaymentCt FeaturePayment { get; set; }

        /// <summary>
        /// The schedule list is get-only and created with the object, so it is never null and
        /// starts empty. It may hold up to int.MaxValue entries.
        /// </summary>
        [LxElementCt("schedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<AveragingScheduleCt> Schedules { get; } = new List<AveragingScheduleCt>();
    }
}
