/*
 * Describes rounding for a transfer as an optional direction enum and an optional amount.
 */
#nullable disable
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

    [LxSimpleComplexTypeDefinition("TransferRounding", "http://www.fpml.org/FpML-5/reporting")]
    public class TransferRoundingCt
    {
        [LxElementValue("direction", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public RoundingDirectionEnumEnum? Direction { get; set; }

        /// <summary>
        /// MinInclusive = "0" allows zero and above: 0 and 2.5 fit, while -1 falls outside the
        /// range.
        /// </summary>
        [LxElementValue("amount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinInclusive = "0", MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? Amount { get; set; }
    }
}
