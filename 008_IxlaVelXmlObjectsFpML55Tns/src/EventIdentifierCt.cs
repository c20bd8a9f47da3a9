namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Xml;
    using System.Numerics;
    using IxlaVel.XmlObjects.Runtime;
    using IxlaVel.XmlObjects.Attribution;
    
    /// <summary>
    /// .NET Code First Complex Type EventIdentifier(http://www.fpml.org/FpML-5/reporting)
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("EventIdentifier", "http://www.fpml.org/FpML-5/reporting")]
    public class EventIdentifierCt
    {
        ///<summary>Property to manage XmlElement correlationId.</summary>
        
        [LxElementCtAttribute("correlationId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CorrelationIdCt CorrelationId { get; set; }

        ///<summary>Property to manage XmlElement sequenceNumber.</summary>
        
        [LxElementValueAttribute("sequenceNumber", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.integer, MinOccurs = 0, MaxOccurs = 1)]
        public BigInteger? SequenceNumber { get; set; }

        ///<summary>Property to manage XmlElement tradeIdentifier.</summary>
        
        [LxElementCtAttribute("tradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TradeIdentifierCt TradeIdentifier { get; set; }
    }
}
