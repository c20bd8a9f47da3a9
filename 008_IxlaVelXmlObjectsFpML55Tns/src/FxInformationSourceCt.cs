/*
 * Adds an optional fixing time, a time in a business centre, to the general information source
 * type.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Xml.Serialization;
    using IxlaVel.XmlObjects.Attribution;
    
    [LxSimpleComplexTypeDefinitionAttribute("FxInformationSource", "http://www.fpml.org/FpML-5/reporting")]
    public class FxInformationSourceCt : InformationSourceCt
    {
        [LxElementCtAttribute("fixingTime", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public BusinessCenterTimeCt FixingTime { get; set; }
    }
}
