/*
 * Wraps a list of routing identifiers. The list is created empty, is never null and can hold any
 * number of RoutingIdCt entries.
 */
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("RoutingIds", "http://www.fpml.org/FpML-5/reporting")]
    public class RoutingIdsCt
    {

        [LxElementCt("routingId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<RoutingIdCt> RoutingIds { get; } = new List<RoutingIdCt>();
    }

}
