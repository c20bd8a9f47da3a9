/*
 * Groups exotic FX option features: at most one Asian feature and any number of barrier features.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using IxlaVel.XmlObjects.Attribution;
    
    [LxSimpleComplexTypeDefinitionAttribute("FxOptionFeatures", "http://www.fpml.org/FpML-5/reporting")]
    public class FxOptionFeaturesCt
    {
        [LxElementCtAttribute("asian", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public FxAsianFeatureCt Asian { get; set; }
        
        /// <summary>
        /// Created empty and without a setter, so it is not null on a new instance; add barriers
        /// rather than assign a list.
        /// </summary>
        [LxElementCtAttribute("barrier", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public List<FxBarrierFeatureCt> Barriers { get; } = new List<FxBarrierFeatureCt>();
    }
}
