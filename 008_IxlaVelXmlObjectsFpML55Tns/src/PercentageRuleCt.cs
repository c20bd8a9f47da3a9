/*
 * Gives the concrete payment rule derived from PaymentRuleCt: an optional decimal percent and an
 * optional notional amount reference.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("PercentageRule", "http://www.fpml.org/FpML-5/reporting")]
    public class PercentageRuleCt : PaymentRuleCt
    {
        /// <summary>
        /// No range is declared on this element, unlike the tolerance bounds in
        /// PercentageToleranceCt, so the metadata accepts any decimal.
        /// </summary>
        [LxElementValue("paymentPercent", "http://www.fpml.org/FpML-5/reporting", LxValueType.String,
            XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? PaymentPercent { get; set; }

        [LxElementCt("notionalAmountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,
            MaxOccurs = 1)]
        public NotionalAmountReferenceCt NotionalAmountReference { get; set; }
    }
}
