/*
 * Identifies a product component by a required issuer and a required trade id, plus an optional
 * premium product reference.
 */
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    [LxSimpleComplexTypeDefinition("ProductComponentIdentifier", "http://www.fpml.org/FpML-5/reporting")]
    public class ProductComponentIdentifierCt
    {
    

        [LxElementCt("premiumProductReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ProductReferenceCt PremiumProductReference {get;set;}
    
        /// <summary>
        /// Because MinOccurs is 1, both required elements are created with the object and are
        /// non-null by default. The public setters can still assign null.
        /// </summary>
        [LxElementCt("issuer", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 1, MaxOccurs = 1)]
        public IssuerIdCt Issuer {get;set;} = new IssuerIdCt();
    
        [LxElementCt("tradeId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 1, MaxOccurs = 1)]
        public TradeIdCt TradeId {get;set;} = new TradeIdCt();
    }

}
