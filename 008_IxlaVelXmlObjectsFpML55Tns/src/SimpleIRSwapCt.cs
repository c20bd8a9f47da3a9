namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Numerics;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SimpleIRSwap
    /// </summary>

    [LxSimpleComplexTypeDefinition("SimpleIRSwap", "http://www.fpml.org/FpML-5/reporting")]
    public class SimpleIRSwapCt : UnderlyingAssetCt
    {

        /// <summary>
        /// Element that stands for  %22;term%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("term", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PeriodCt Term { get; set; }        /// <summary>
        /// Element that stands for  %22;paymentFrequency%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("paymentFrequency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PeriodCt PaymentFrequency { get; set; }        /// <summary>
        /// Element that stands for  %22;dayCountFraction%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("dayCountFraction", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DayCountFractionCt DayCountFraction { get; set; }
    }
}
