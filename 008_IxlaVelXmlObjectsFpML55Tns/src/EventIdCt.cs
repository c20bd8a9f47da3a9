namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Xml;
    using System.Numerics;
    using IxlaVel.XmlObjects.Runtime;
    using IxlaVel.XmlObjects.Attribution;
    
    /// <summary>
    /// .NET Code First Complex Type EventId(http://www.fpml.org/FpML-5/reporting)
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("EventId", "http://www.fpml.org/FpML-5/reporting")]
    public class EventIdCt
    {
        ///<summary>Property to manage XmlAttribute eventIdScheme.</summary>
        
        [LxAttributeAttribute("eventIdScheme",  "", LxValueType.Value, XsdType.anyURI)]
        public string EventIdScheme { get; set; }

        ///<summary>Property to manage XmlAttribute id.</summary>
        
        [LxAttributeAttribute("id",  "", LxValueType.Value, XsdType.NMTOKEN)]
        public string Id { get; set; }

        ///<summary>Property to manage XmlValue Value.</summary>
        
        [LxValueAttribute(LxValueType.Value, XsdType.normalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";
    }
}
