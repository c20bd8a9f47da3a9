/*
 * Represents a weekly roll convention as a union of the single TBILL token and any
 * DayOfWeekEnumEnum value. The two constructors take one side each and hand it to the Union base,
 * marked as NMTOKEN.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Tns;

namespace IxlaVel.XmlObjects.FpML55.Ns
{
    public class WeeklyRollConventionEnumUnion : Union<WeeklyRollConventionEnumUnion.WeeklyRollConventionEnumEnum, DayOfWeekEnumEnum>
    {
        public enum WeeklyRollConventionEnumEnum
        {
            [LxEnumValue("TBILL")]
            TBILL,
        }

        [LxUnion(LxValueType.Enum, XsdType.NMTOKEN)]
        public WeeklyRollConventionEnumUnion(WeeklyRollConventionEnumUnion.WeeklyRollConventionEnumEnum value) : base(value)
        {
        }

        [LxUnion(LxValueType.Enum, XsdType.NMTOKEN)]
        public WeeklyRollConventionEnumUnion(DayOfWeekEnumEnum value) : base(value)
        {
        }
    }
}
