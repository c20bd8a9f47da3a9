/*
 * Extends the quoted currency pair with the forward rate and the spot rate, so each rate is stored
 * together with its pair.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Xml.Serialization;
    using IxlaVel.XmlObjects.Attribution;
    
    [LxSimpleComplexTypeDefinitionAttribute("FxFlexibleForwardRate", "http://www.fpml.org/FpML-5/reporting")]
    public class FxFlexibleForwardRateCt : QuotedCurrencyPairCt
    {
        /// <summary>
        /// MinExclusive 0 declares the value must be strictly positive: 1.085 is in range, while 0
        /// or a negative rate is not; SpotRate below has the same bound.
        /// </summary>
        [LxElementValueAttribute("rate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MaxOccurs=1, MinOccurs=0, MinExclusive="0")]
        public BigDecimal? Rate { get; set; }
        
        [LxElementValueAttribute("spotRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MaxOccurs=1, MinOccurs=0, MinExclusive="0")]
        public BigDecimal? SpotRate { get; set; }
    }
}
