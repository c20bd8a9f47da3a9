/*
 * Holds a collateral proposal as at most one delivery and any number of returns, both built from
 * the same delivery-return type.
 */
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    [LxSimpleComplexTypeDefinition("ProposedCollateral", "http://www.fpml.org/FpML-5/reporting")]
    public class ProposedCollateralCt
    {
    

        [LxElementCt("deliver", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ProposedCollateralDeliveryReturnCt Deliver {get;set;}
    
        /// <summary>
        /// Returns is a list and Deliver is a single object, following MaxOccurs of int.MaxValue
        /// versus 1.
        /// </summary>
        [LxElementCt("return", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<ProposedCollateralDeliveryReturnCt> Returns {get;} = new List<ProposedCollateralDeliveryReturnCt>();
    }

}
