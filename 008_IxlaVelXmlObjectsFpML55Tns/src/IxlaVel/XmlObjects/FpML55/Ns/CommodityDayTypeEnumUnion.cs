/*
 * Holds a commodity day type that is either the local GasFlow value or any DayTypeEnumEnum value.
 * The constructor chosen decides which side of the union is set, and both sides are written as
 * NMTOKEN tokens.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Tns;

namespace IxlaVel.XmlObjects.FpML55.Ns
{
    public class CommodityDayTypeEnumUnion : Union<CommodityDayTypeEnumUnion.CommodityDayTypeEnumEnum, DayTypeEnumEnum>
    {
        public enum CommodityDayTypeEnumEnum
        {
            [LxEnumValue("GasFlow")]
            GasFlow,
        }

        [LxUnion(LxValueType.Enum, XsdType.NMTOKEN)]
        public CommodityDayTypeEnumUnion(CommodityDayTypeEnumUnion.CommodityDayTypeEnumEnum value) : base(value)
        {
        }

        [LxUnion(LxValueType.Enum, XsdType.NMTOKEN)]
        public CommodityDayTypeEnumUnion(DayTypeEnumEnum value) : base(value)
        {
        }
    }
}
