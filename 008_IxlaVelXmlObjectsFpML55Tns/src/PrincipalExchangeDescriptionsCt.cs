/*
 * Groups the payer and receiver of a principal exchange, each as an optional party reference plus
 * an optional account reference, together with the exchange amount and its date. Every element is
 * optional with at most one occurrence, so any property can be null even on an otherwise filled
 * instance.
 */
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    [LxSimpleComplexTypeDefinition("PrincipalExchangeDescriptions", "http://www.fpml.org/FpML-5/reporting")]
    public class PrincipalExchangeDescriptionsCt
    {
    

        /// <summary>
        /// Payer and receiver use the same PartyReferenceCt and AccountReferenceCt types, so only
        /// the property chosen tells the two sides apart.
        /// </summary>
        [LxElementCt("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt PayerPartyReference {get;set;}
    
        [LxElementCt("payerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt PayerAccountReference {get;set;}
    
        [LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt ReceiverPartyReference {get;set;}
    
        [LxElementCt("receiverAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt ReceiverAccountReference {get;set;}
    
        [LxElementCt("principalExchangeAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PrincipalExchangeAmountCt PrincipalExchangeAmount {get;set;}
    
        /// <summary>
        /// Unlike PrincipalExchangeCt, which stores its dates as plain LxDateTime? values, this
        /// date is a complex type.
        /// </summary>
        [LxElementCt("principalExchangeDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableOrRelativeDateCt PrincipalExchangeDate {get;set;}
    }

}
