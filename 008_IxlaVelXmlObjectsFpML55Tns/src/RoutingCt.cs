/*
 * Holds routing data in one of three shapes: identifiers only, explicit details only, or
 * identifiers and explicit details together. Each shape is an optional single element, and the
 * class does not stop more than one from being set.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("Routing", "http://www.fpml.org/FpML-5/reporting")]
    public class RoutingCt
    {

        [LxElementCt("routingIds", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public RoutingIdsCt RoutingIds { get; set; }

        [LxElementCt("routingExplicitDetails", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public RoutingExplicitDetailsCt RoutingExplicitDetails { get; set; }

        [LxElementCt("routingIdsAndExplicitDetails", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public RoutingIdsAndExplicitDetailsCt RoutingIdsAndExplicitDetails { get; set; }

    }

}
