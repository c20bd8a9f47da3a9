/*
 * Represents an option type as a union of Payer, Receiver and Straddle with the PutCallEnumEnum
 * values. Calling one of the two constructors fixes which enum the value comes from.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Tns;

namespace IxlaVel.XmlObjects.FpML55.Ns
{
    public class OptionTypeEnumUnion : Union<OptionTypeEnumUnion.OptionTypeEnumEnum, PutCallEnumEnum>
    {
        public enum OptionTypeEnumEnum
        {
            [LxEnumValue("Payer")]
            Payer,

            [LxEnumValue("Receiver")]
            Receiver,

            [LxEnumValue("Straddle")]
            Straddle,
        }

        /// <summary>
        /// The LxUnion attribute marks this side as enum tokens of type NMTOKEN, the same as the
        /// other overload.
        /// </summary>
        [LxUnion(LxValueType.Enum, XsdType.NMTOKEN)]
        public OptionTypeEnumUnion(OptionTypeEnumUnion.OptionTypeEnumEnum value) : base(value)
        {
        }

        [LxUnion(LxValueType.Enum, XsdType.NMTOKEN)]
        public OptionTypeEnumUnion(PutCallEnumEnum value) : base(value)
        {
        }
    }
}
