/*
 * Describes a proposed collateral allocation for one party and account, with any number of
 * collateral value allocations.
 */
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    [LxSimpleComplexTypeDefinition("ProposedCollateralAllocation", "http://www.fpml.org/FpML-5/reporting")]
    public class ProposedCollateralAllocationCt
    {
    

        [LxElementCt("allocationPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt AllocationPartyReference {get;set;}
    
        [LxElementCt("allocationAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt AllocationAccountReference {get;set;}
    
        /// <summary>
        /// The list is get-only and created empty, so it is never null. On the object, no items and
        /// a missing element look the same.
        /// </summary>
        [LxElementCt("collateralValueAllocation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<CollateralValueAllocationCt> CollateralValueAllocations {get;} = new List<CollateralValueAllocationCt>();
    }

}
