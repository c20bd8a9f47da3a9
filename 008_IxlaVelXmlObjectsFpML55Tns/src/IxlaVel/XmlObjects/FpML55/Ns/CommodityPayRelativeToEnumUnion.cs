/*
 * Holds a pay-relative-to value drawn either from the commodity-specific enum below or from
 * PayRelativeToEnumEnum. Each constructor passes one side to the Union base.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Tns;

namespace IxlaVel.XmlObjects.FpML55.Ns
{
    public class CommodityPayRelativeToEnumUnion : Union<CommodityPayRelativeToEnumUnion.CommodityPayRelativeToEnumEnum, PayRelativeToEnumEnum>
    {
        public enum CommodityPayRelativeToEnumEnum
        {
            /// <summary>
            /// Each LxEnumValue string is the token written in XML. Here every token is spelled the
            /// same as its member name.
            /// </summary>
            [LxEnumValue("CalculationDate")]
            CalculationDate,

            [LxEnumValue("CalculationPeriodMonthEnd")]
            CalculationPeriodMonthEnd,

            [LxEnumValue("CalculationPeriodMonthStart")]
            CalculationPeriodMonthStart,

            [LxEnumValue("EffectiveDate")]
            EffectiveDate,

            [LxEnumValue("PricingPeriodMonthEnd")]
            PricingPeriodMonthEnd,

            [LxEnumValue("TerminationOrExpirationDate")]
            TerminationOrExpirationDate,

            [LxEnumValue("TradeDate")]
            TradeDate,

            [LxEnumValue("PricingPeriodEndOfWeek")]
            PricingPeriodEndOfWeek,

            [LxEnumValue("FirstPricingDate")]
            FirstPricingDate,
        }

        /// <summary>
        /// Choosing this overload over the PayRelativeToEnumEnum one decides which enum the union
        /// holds. Both overloads are marked as NMTOKEN enum values.
        /// </summary>
        [LxUnion(LxValueType.Enum, XsdType.NMTOKEN)]
        public CommodityPayRelativeToEnumUnion(CommodityPayRelativeToEnumUnion.CommodityPayRelativeToEnumEnum value) : base(value)
        {
        }

        [LxUnion(LxValueType.Enum, XsdType.NMTOKEN)]
        public CommodityPayRelativeToEnumUnion(PayRelativeToEnumEnum value) : base(value)
        {
        }
    }
}
