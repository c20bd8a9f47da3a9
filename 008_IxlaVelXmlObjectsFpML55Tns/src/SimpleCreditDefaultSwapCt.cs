namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Numerics;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SimpleCreditDefaultSwap
    /// </summary>

    [LxSimpleComplexTypeDefinition("SimpleCreditDefaultSwap", "http://www.fpml.org/FpML-5/reporting")]
    public class SimpleCreditDefaultSwapCt : UnderlyingAssetCt
    {

        /// <summary>
        /// Element that stands for  %22;referenceEntity%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("referenceEntity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public LegalEntityCt ReferenceEntity { get; set; }        /// <summary>
        /// Element that stands for  %22;creditEntityReference%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("creditEntityReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public LegalEntityReferenceCt CreditEntityReference { get; set; }        /// <summary>
        /// Element that stands for  %22;term%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("term", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PeriodCt Term { get; set; }        /// <summary>
        /// Element that stands for  %22;paymentFrequency%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("paymentFrequency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PeriodCt PaymentFrequency { get; set; }
    }
}
