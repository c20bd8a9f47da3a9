/*
 * Describes an FX rate used as an underlying asset. It adds the quoted currency pair and the spot
 * rate source to the base asset type.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Xml.Serialization;
    using IxlaVel.XmlObjects.Attribution;
    
    [LxSimpleComplexTypeDefinitionAttribute("FxRateAsset", "http://www.fpml.org/FpML-5/reporting")]
    public class FxRateAssetCt : UnderlyingAssetCt
    {
        [LxElementCtAttribute("quotedCurrencyPair", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public QuotedCurrencyPairCt QuotedCurrencyPair { get; set; }
        
        [LxElementCtAttribute("rateSource", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public FxSpotRateSourceCt RateSource { get; set; }
    }
}
