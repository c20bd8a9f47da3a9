/*
 * Holds the currency features of an FX-linked product: a reference currency and optional
 * composite, quanto and cross-currency terms, each a separate optional child element.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Xml.Serialization;
    using IxlaVel.XmlObjects.Attribution;
    
    [LxSimpleComplexTypeDefinitionAttribute("FxFeature", "http://www.fpml.org/FpML-5/reporting")]
    public class FxFeatureCt
    {
        [LxElementCtAttribute("referenceCurrency", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public IdentifiedCurrencyCt ReferenceCurrency { get; set; }
        
        [LxElementCtAttribute("composite", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public CompositeCt Composite { get; set; }
        
        [LxElementCtAttribute("quanto", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public QuantoCt Quanto { get; set; }
        
        /// <summary>
        /// Uses the same CompositeCt type as Composite, so only the element name crossCurrency
        /// tells the two apart in XML.
        /// </summary>
        [LxElementCtAttribute("crossCurrency", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public CompositeCt CrossCurrency { get; set; }
    }
}
