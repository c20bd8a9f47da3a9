/*
 * Holds a list of scheduled dates. The list is created empty, is never null and has no limit on
 * how many ScheduledDateCt entries it takes.
 */
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ScheduledDates", "http://www.fpml.org/FpML-5/reporting")]
    public class ScheduledDatesCt
    {

        [LxElementCt("scheduledDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<ScheduledDateCt> ScheduledDates { get; } = new List<ScheduledDateCt>();

    }

}
