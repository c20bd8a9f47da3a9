/*
 * Describes an FX disruption fallback reference price by adding to the fallback base type one
 * optional primary rate source and any number of secondary rate sources of the same type.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using IxlaVel.XmlObjects.Attribution;
    
    [LxSimpleComplexTypeDefinitionAttribute("FxFallbackReferencePrice", "http://www.fpml.org/FpML-5/reporting")]
    public class FxFallbackReferencePriceCt : FxDisruptionFallbackCt
    {
        [LxElementCtAttribute("primaryRateSource", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public SettlementRateOptionCt PrimaryRateSource { get; set; }
        
        /// <summary>
        /// Created with the object and without a setter, so it is not null on a new instance; add
        /// entries rather than replace the list.
        /// </summary>
        [LxElementCtAttribute("secondaryRateSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public List<SettlementRateOptionCt> SecondaryRateSources { get; } = new List<SettlementRateOptionCt>();
    }
}
