/*
 * Pairs one timestamp value with its type scheme; instances fill the timestamp list of
 * TradeProcessingTimestampsCt. Both parts are optional and either may be null.
 */
#nullable disable
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

    [LxSimpleComplexTypeDefinition("TradeTimestamp", "http://www.fpml.org/FpML-5/reporting")]
    public class TradeTimestampCt
    {
        [LxElementCt("type", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TimestampTypeSchemeCt Type { get; set; }

        [LxElementValue("value", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? Value1 { get; set; }
    }
}
