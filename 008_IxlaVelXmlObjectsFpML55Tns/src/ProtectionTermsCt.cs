/*
 * Groups protection terms under an optional id: a money calculation amount, credit events,
 * obligations and floating amount events. Each of these is optional with at most one occurrence.
 */
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    [LxSimpleComplexTypeDefinition("ProtectionTerms", "http://www.fpml.org/FpML-5/reporting")]
    public class ProtectionTermsCt
    {
    

        /// <summary>
        /// This Id is what a ProtectionTermsReferenceCt points at, since its href is an IdRef
        /// attribute.
        /// </summary>
        [LxAttribute("id", "",    LxValueType.None, XsdType.Id)]
        public string Id {get;set;}
    
        [LxElementCt("calculationAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MoneyCt CalculationAmount {get;set;}
    
        [LxElementCt("creditEvents", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CreditEventsCt CreditEvents {get;set;}
    
        [LxElementCt("obligations", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ObligationsCt Obligations {get;set;}
    
        [LxElementCt("floatingAmountEvents", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FloatingAmountEventsCt FloatingAmountEvents {get;set;}
    }

}
