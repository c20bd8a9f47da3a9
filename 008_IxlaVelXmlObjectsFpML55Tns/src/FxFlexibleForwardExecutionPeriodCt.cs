/*
 * Holds the date window of a flexible forward execution period and the business centres for those
 * dates. It also carries a required id attribute.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Xml.Serialization;
    using IxlaVel.XmlObjects.Attribution;
    
    [LxSimpleComplexTypeDefinitionAttribute("FxFlexibleForwardExecutionPeriod", "http://www.fpml.org/FpML-5/reporting")]
    public class FxFlexibleForwardExecutionPeriodCt
    {
        [LxElementValueAttribute("startDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MaxOccurs=1, MinOccurs=0)]
        public LxDateTime? StartDate { get; set; }
        
        [LxElementValueAttribute("expiryDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MaxOccurs=1, MinOccurs=0)]
        public LxDateTime? ExpiryDate { get; set; }
        
        [LxElementCtAttribute("businessCenters", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public BusinessCentersCt BusinessCenters { get; set; }
        
        /// <summary>
        /// Declared required and in no namespace; it starts as an empty string so the property is
        /// not null on a new instance.
        /// </summary>
        [LxAttributeAttribute("id", "", LxValueType.Value, XsdType.XsdString, Required=true)]
        public string Id { get; set; } = "";
    }
}
