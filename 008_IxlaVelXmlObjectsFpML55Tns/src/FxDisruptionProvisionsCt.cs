/*
 * Models the FpML reporting FxDisruptionProvisions complex type as a plain property bag read and
 * written through its attributes. It groups disruption events, fallbacks and applicable template
 * terms. Each is an optional single child element held as a nested object.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Xml.Serialization;
    using IxlaVel.XmlObjects.Attribution;
    
    [LxSimpleComplexTypeDefinitionAttribute("FxDisruptionProvisions", "http://www.fpml.org/FpML-5/reporting")]
    public class FxDisruptionProvisionsCt
    {
        [LxElementCtAttribute("events", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public FxDisruptionEventsCt Events { get; set; }
        
        [LxElementCtAttribute("fallbacks", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public FxDisruptionFallbacksCt Fallbacks { get; set; }
        
        [LxElementCtAttribute("applicableTerms", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public FxTemplateTermsCt ApplicableTerms { get; set; }
    }
}
