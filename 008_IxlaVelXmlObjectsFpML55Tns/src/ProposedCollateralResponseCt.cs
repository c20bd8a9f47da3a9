/*
 * Holds a response to a collateral proposal: an optional approval flag, optional expected
 * collateral and any number of response reasons.
 */
using System;
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    [LxSimpleComplexTypeDefinition("ProposedCollateralResponse", "http://www.fpml.org/FpML-5/reporting")]
    public class ProposedCollateralResponseCt
    {
    

        /// <summary>
        /// Null means the approval element is absent, which differs from false, so check HasValue
        /// before reading Value.
        /// </summary>
        [LxElementValue("proposalApproved", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? ProposalApproved {get;set;}
    
        [LxElementCt("expectedCollateral", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ExpectedCollateralDeliveryReturnCt ExpectedCollateral {get;set;}
    
        [LxElementCt("collateralResponseReason", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<CollateralResponseReasonCt> CollateralResponseReasons {get;} = new List<CollateralResponseReasonCt>();
    }

}
