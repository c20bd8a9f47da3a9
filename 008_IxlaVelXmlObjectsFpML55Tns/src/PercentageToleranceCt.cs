/*
 * Holds optional positive and negative tolerance bounds plus an optional party reference named
 * option.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("PercentageTolerance", "http://www.fpml.org/FpML-5/reporting")]
    public class PercentageToleranceCt
    {
        /// <summary>
        /// Both bounds are declared with an inclusive range of 0 to 1, so 0, 0.05 and 1 fit while
        /// 1.5 or -0.1 fall outside. They are nullable, so an absent element stays null.
        /// </summary>
        [LxElementValue("postitive", "http://www.fpml.org/FpML-5/reporting", LxValueType.String, XsdType.Decimal,
            MinOccurs = 0, MaxOccurs = 1, MaxInclusive = "1", MinInclusive = "0")]
        public BigDecimal? Postitive { get; set; }

        [LxElementValue("negative", "http://www.fpml.org/FpML-5/reporting", LxValueType.String, XsdType.Decimal,
            MinOccurs = 0, MaxOccurs = 1, MaxInclusive = "1", MinInclusive = "0")]
        public BigDecimal? Negative { get; set; }

        [LxElementCt("option", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt Option { get; set; }
    }
}
