/*
 * Pairs a quoted currency pair with a decimal rate. Unlike FxFlexibleForwardRateCt, the rate has
 * no declared lower bound, and the pair is a child element rather than inherited.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Xml.Serialization;
    using IxlaVel.XmlObjects.Attribution;
    
    [LxSimpleComplexTypeDefinitionAttribute("FxRate", "http://www.fpml.org/FpML-5/reporting")]
    public class FxRateCt
    {
        [LxElementCtAttribute("quotedCurrencyPair", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public QuotedCurrencyPairCt QuotedCurrencyPair { get; set; }
        
        [LxElementValueAttribute("rate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MaxOccurs=1, MinOccurs=0)]
        public BigDecimal? Rate { get; set; }
    }
}
