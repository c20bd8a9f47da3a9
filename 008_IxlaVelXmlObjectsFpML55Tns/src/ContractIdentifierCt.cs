using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Collects contract identifiers along with the party that assigned the identifier.
    /// </summary>
    [LxSimpleComplexTypeDefinition("ContractIdentifier", "http://www.fpml.org/FpML-5/reporting")]
    public class ContractIdentifierCt
    {
        /// <summary>
        /// Provides the Id for referencing this content.
        /// </summary>
        [LxAttribute("id", "", LxValueType.Value, XsdType.XsdID)]
        public string Id { get; set; }

        /// <summary>
        /// A reference to the party that assigned the identifier.
        /// </summary>
        [LxElementCt("partyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt PartyReference { get; set; }
        
        /// <summary>
        /// The contract identifiers.
        /// </summary>
        [LxElementCt("contractId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
        public List<ContractIdCt> ContractIds { get; } = new List<ContractIdCt>();
        
        /// <summary>
        /// The versioned contract identifiers.
        /// </summary>
        [LxElementCt("versionedContractId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
        public List<VersionedContractIdCt> VersionedContractIds { get; } = new List<VersionedContractIdCt>();
    }
}
