/*
 * Pairs one optional contingency code element with any number of party references, kept in a list
 * that starts empty.
 */
using System.Collections.Generic;

using System.Runtime;
using System.Xml.Serialization;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("ElectricityTransmissionContingency", "http://www.fpml.org/FpML-5/reporting")]
    public class ElectricityTransmissionContingencyCt
    {
        [LxElementCtAttribute("contingency", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public ElectricityTransmissionContingencyTypeCt Contingency { get; set; }

        /// <summary>
        /// MinOccurs 0 permits an empty list; because the property has no setter, references are
        /// added to the existing list.
        /// </summary>
        [LxElementCtAttribute("contingentParty", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public List<PartyReferenceCt> ContingentParties { get; } = new List<PartyReferenceCt>(); 
    }
}
