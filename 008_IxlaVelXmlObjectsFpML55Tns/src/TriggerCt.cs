/*
 * Describes a trigger by a level or level percentage, by credit events given inline or by
 * reference, and by an optional trigger type and trigger time type. Every member is optional and
 * nullable.
 */
#nullable disable
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

    [LxSimpleComplexTypeDefinition("Trigger", "http://www.fpml.org/FpML-5/reporting")]
    public class TriggerCt
    {
        /// <summary>
        /// Level and levelPercentage are separate decimals with no range set. The class lets
        /// either, both or neither hold a value.
        /// </summary>
        [LxElementValue("level", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? Level { get; set; }

        [LxElementValue("levelPercentage", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? LevelPercentage { get; set; }

        [LxElementCt("creditEvents", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CreditEventsCt CreditEvents { get; set; }

        /// <summary>
        /// This reference sits beside the inline CreditEventsCt, and the setters do not stop both
        /// from being filled.
        /// </summary>
        [LxElementCt("creditEventsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CreditEventsReferenceCt CreditEventsReference { get; set; }

        [LxElementValue("triggerType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public TriggerTypeEnumEnum? TriggerType { get; set; }

        [LxElementValue("triggerTimeType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public TriggerTimeTypeEnumEnum? TriggerTimeType { get; set; }
    }
}
