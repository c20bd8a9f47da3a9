/*
 * Describes routing by explicit details: a name, an address, an account number and lines of free
 * reference text, all optional.
 */
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("RoutingExplicitDetails", "http://www.fpml.org/FpML-5/reporting")]
    public class RoutingExplicitDetailsCt
    {

        [LxElementValue("routingName", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdString, MinOccurs = 0, MaxOccurs = 1)]
        public string RoutingName { get; set; }

        [LxElementCt("routingAddress", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AddressCt RoutingAddress { get; set; }

        [LxElementValue("routingAccountNumber", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdString, MinOccurs = 0, MaxOccurs = 1)]
        public string RoutingAccountNumber { get; set; }

        /// <summary>
        /// Each string maps to one repeated routingReferenceText element. The list is created
        /// empty, is never null and can hold any number of lines.
        /// </summary>
        [LxElementValue("routingReferenceText", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdString, MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<string> RoutingReferenceTexts { get; } = new List<string>();

    }

}
