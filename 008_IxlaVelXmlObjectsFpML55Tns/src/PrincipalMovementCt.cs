/*
 * Records a single movement of principal as an optional payment identifier, payer and receiver
 * party and account references, and a money amount. The two sides follow the same pattern as
 * PrincipalExchangeDescriptionsCt, but this type holds a payment amount and no date.
 */
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    [LxSimpleComplexTypeDefinition("PrincipalMovement", "http://www.fpml.org/FpML-5/reporting")]
    public class PrincipalMovementCt
    {
    

        [LxElementCt("identifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PaymentIdCt Identifier {get;set;}
    
        [LxElementCt("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt PayerPartyReference {get;set;}
    
        [LxElementCt("payerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt PayerAccountReference {get;set;}
    
        [LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt ReceiverPartyReference {get;set;}
    
        [LxElementCt("receiverAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt ReceiverAccountReference {get;set;}
    
        /// <summary>
        /// Uses MoneyCt, not the NonNegativeMoneyCt used in PrincipalExchangeAmountCt, so no
        /// non-negative rule is attached to this amount through its type.
        /// </summary>
        [LxElementCt("paymentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MoneyCt PaymentAmount {get;set;}
    }

}
