/*
 * Groups one event identifier with its status; both children are optional single elements, so
 * either may be null.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ds;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("EventStatusItem", "http://www.fpml.org/FpML-5/reporting")]
    public class EventStatusItemCt
    {

        [LxElementCt("eventIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public EventIdentifierCt EventIdentifier { get; set; }


        /// <summary>
        /// Status reuses the code-plus-scheme shape of EventStatusCt.
        /// </summary>
        [LxElementCt("status", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public EventStatusCt Status { get; set; }

    }
}
