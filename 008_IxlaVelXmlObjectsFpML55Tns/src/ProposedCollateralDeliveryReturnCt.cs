/*
 * Describes one proposed collateral transfer from a delivering party to a receiving party, made up
 * of lists of cash items, securities and letters of credit. ProposedCollateralCt uses this type
 * both for its single delivery and for each of its returns.
 */
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    [LxSimpleComplexTypeDefinition("ProposedCollateralDeliveryReturn", "http://www.fpml.org/FpML-5/reporting")]
    public class ProposedCollateralDeliveryReturnCt
    {
    

        [LxElementCt("deliveringPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt DeliveringPartyReference {get;set;}
    
        [LxElementCt("receivingPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt ReceivingPartyReference {get;set;}
    
        /// <summary>
        /// Each of the three lists is get-only and starts empty. A transfer made only of cash
        /// therefore leaves Securities and LetterOfCredits as empty lists, not null.
        /// </summary>
        [LxElementCt("cash", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<CashDeliveryReturnCt> Cashes {get;} = new List<CashDeliveryReturnCt>();
    
        [LxElementCt("security", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<SecurityDeliveryReturnCt> Securities {get;} = new List<SecurityDeliveryReturnCt>();
    
        [LxElementCt("letterOfCredit", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<LetterOfCreditCt> LetterOfCredits {get;} = new List<LetterOfCreditCt>();
    }

}
