/*
 * Captures one FX fixing: the quoted currency pair, the fixing date and the spot rate source, all
 * optional single elements.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Xml.Serialization;
    using IxlaVel.XmlObjects.Attribution;
    
    [LxSimpleComplexTypeDefinitionAttribute("FxFixing", "http://www.fpml.org/FpML-5/reporting")]
    public class FxFixingCt
    {
        [LxElementCtAttribute("quotedCurrencyPair", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public QuotedCurrencyPairCt QuotedCurrencyPair { get; set; }
        
        /// <summary>
        /// Declared as xsd:date, so any time part of the LxDateTime value is outside the declared
        /// element type.
        /// </summary>
        [LxElementValueAttribute("fixingDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MaxOccurs=1, MinOccurs=0)]
        public LxDateTime? FixingDate { get; set; }
        
        [LxElementCtAttribute("fxSpotRateSource", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public FxSpotRateSourceCt FxSpotRateSource { get; set; }
    }
}
