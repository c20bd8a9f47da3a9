/*
 * Extends the PeriodEnumEnum values with one extra token, T, as a two-sided union. Each
 * constructor wraps a value from one side and passes it to the Union base.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Tns;

namespace IxlaVel.XmlObjects.FpML55.Ns
{
    public class PeriodExtendedEnumUnion : Union<PeriodExtendedEnumUnion.PeriodExtendedEnumEnum, PeriodEnumEnum>
    {
        public enum PeriodExtendedEnumEnum
        {
            [LxEnumValue("T")]
            T,
        }

        [LxUnion(LxValueType.Enum, XsdType.NMTOKEN)]
        public PeriodExtendedEnumUnion(PeriodExtendedEnumUnion.PeriodExtendedEnumEnum value) : base(value)
        {
        }

        [LxUnion(LxValueType.Enum, XsdType.NMTOKEN)]
        public PeriodExtendedEnumUnion(PeriodEnumEnum value) : base(value)
        {
        }
    }
}
