/*
 * Holds a tranche as an optional attachment point, exhaustion point and incurred-recovery flag,
 * each nullable.
 */
#nullable disable
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

    [LxSimpleComplexTypeDefinition("Tranche", "http://www.fpml.org/FpML-5/reporting")]
    public class TrancheCt
    {
        /// <summary>
        /// Both points are plain decimals with no range set in their attributes. Nothing in this
        /// class compares the attachment point with the exhaustion point.
        /// </summary>
        [LxElementValue("attachmentPoint", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? AttachmentPoint { get; set; }

        [LxElementValue("exhaustionPoint", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? ExhaustionPoint { get; set; }

        [LxElementValue("incurredRecoveryApplicable", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? IncurredRecoveryApplicable { get; set; }
    }
}
