/*
 * Combines explicit routing details with routing identifiers: a name, an address and an account
 * number as optional single elements, followed by any number of routingIds groups and reference
 * text lines. It repeats the members of RoutingExplicitDetailsCt instead of deriving from it.
 */
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("RoutingIdsAndExplicitDetails", "http://www.fpml.org/FpML-5/reporting")]
    public class RoutingIdsAndExplicitDetailsCt
    {

        [LxElementValue("routingName", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdString, MinOccurs = 0, MaxOccurs = 1)]
        public string RoutingName { get; set; }

        [LxElementCt("routingAddress", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AddressCt RoutingAddress { get; set; }

        [LxElementValue("routingAccountNumber", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdString, MinOccurs = 0, MaxOccurs = 1)]
        public string RoutingAccountNumber { get; set; }

        /// <summary>
        /// Each RoutingIdsCt entry is itself a list of RoutingIdCt, so identifiers nest two levels
        /// deep, as in RoutingIds[i].RoutingIds[j].
        /// </summary>
        [LxElementCt("routingIds", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<RoutingIdsCt> RoutingIds { get; } = new List<RoutingIdsCt>();

        [LxElementValue("routingReferenceText", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdString, MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<string> RoutingReferenceTexts { get; } = new List<string>();

    }

}
