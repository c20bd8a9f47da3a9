/*
 * Represents an equity option type as a union of Forward and the PutCallEnumEnum values. The
 * constructor used sets which side is held, and both sides are written as NMTOKEN enum tokens.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Tns;

namespace IxlaVel.XmlObjects.FpML55.Ns
{
    public class EquityOptionTypeEnumUnion : Union<EquityOptionTypeEnumUnion.EquityOptionTypeEnumEnum, PutCallEnumEnum>
    {
        public enum EquityOptionTypeEnumEnum
        {
            [LxEnumValue("Forward")]
            Forward,
        }

        [LxUnion(LxValueType.Enum, XsdType.NMTOKEN)]
        public EquityOptionTypeEnumUnion(EquityOptionTypeEnumUnion.EquityOptionTypeEnumEnum value) : base(value)
        {
        }

        [LxUnion(LxValueType.Enum, XsdType.NMTOKEN)]
        public EquityOptionTypeEnumUnion(PutCallEnumEnum value) : base(value)
        {
        }
    }
}
