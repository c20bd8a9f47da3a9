/*
 * Holds the optional parts of a principal exchange amount: a reference to another amount, a
 * determination method and a non-negative money value. Each property is tied to one element of the
 * reporting namespace, allows at most one occurrence and stays null when that element is absent.
 */
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    [LxSimpleComplexTypeDefinition("PrincipalExchangeAmount", "http://www.fpml.org/FpML-5/reporting")]
    public class PrincipalExchangeAmountCt
    {
    

        [LxElementCt("amountRelativeTo", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AmountReferenceCt AmountRelativeTo {get;set;}
    
        [LxElementCt("determinationMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DeterminationMethodCt DeterminationMethod {get;set;}
    
        [LxElementCt("principalAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public NonNegativeMoneyCt PrincipalAmount {get;set;}
    }

}
