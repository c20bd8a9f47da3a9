/*
 * Models the FpML reporting AbsoluteTolerance type as a plain data class. Its attributes bind each
 * property to an optional child element of that name and namespace, and the class has no logic of
 * its own.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("AbsoluteTolerance", "http://www.fpml.org/FpML-5/reporting")]
    public class AbsoluteToleranceCt
    {
        /// <summary>
        /// Nullable, so a missing positive element reads as null and is distinct from a tolerance
        /// of zero.
        /// </summary>
        [LxElementValue("positive", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? Positive { get; set; }

        [LxElementValue("negative", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? Negative { get; set; }

        [LxElementCt("unit", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public QuantityUnitCt Unit { get; set; }

        [LxElementCt("optionOwnerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt OptionOwnerPartyReference { get; set; }
    }
}
