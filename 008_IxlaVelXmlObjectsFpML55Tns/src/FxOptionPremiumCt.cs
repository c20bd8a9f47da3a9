/*
 * Extends a non-negative payment with settlement information and a premium quote, both optional
 * single elements; FxOptionCt holds instances of this type in its Premiums list.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Xml.Serialization;
    using IxlaVel.XmlObjects.Attribution;
    
    [LxSimpleComplexTypeDefinitionAttribute("FxOptionPremium", "http://www.fpml.org/FpML-5/reporting")]
    public class FxOptionPremiumCt : NonNegativePaymentCt
    {
        [LxElementCtAttribute("settlementInformation", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public SettlementInformationCt SettlementInformation { get; set; }
        
        [LxElementCtAttribute("quote", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public PremiumQuoteCt Quote { get; set; }
    }
}
