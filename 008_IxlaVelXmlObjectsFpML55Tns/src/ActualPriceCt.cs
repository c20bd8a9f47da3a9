/*
 * Pairs an optional currency and decimal amount with a price-expression enum. Any of the three may
 * be absent.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("ActualPrice", "http://www.fpml.org/FpML-5/reporting")]
    public class ActualPriceCt
    {
        [LxElementCt("currency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CurrencyCt Currency { get; set; }

        [LxElementValue("amount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? Amount { get; set; }

        /// <summary>
        /// A nullable enum. The Enum value type with NMTOKEN means the element text is one of the
        /// enum's tokens, and null stands for an absent element.
        /// </summary>
        [LxElementValue("priceExpression", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.NMTOKEN, MinOccurs = 0, MaxOccurs = 1)]
        public PriceExpressionEnumEnum? PriceExpression { get; set; }
    }
}
