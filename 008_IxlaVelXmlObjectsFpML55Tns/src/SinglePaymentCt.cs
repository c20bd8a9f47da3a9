namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Numerics;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SinglePayment
    /// </summary>

    [LxSimpleComplexTypeDefinition("SinglePayment", "http://www.fpml.org/FpML-5/reporting")]
    public class SinglePaymentCt : PaymentBaseCt
    {

        /// <summary>
        /// Element that stands for  %22;adjustablePaymentDate%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementValue("adjustablePaymentDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Undefined, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AdjustablePaymentDate { get; set; }        /// <summary>
        /// Element that stands for  %22;adjustedPaymentDate%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementValue("adjustedPaymentDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Undefined, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AdjustedPaymentDate { get; set; }        /// <summary>
        /// Element that stands for  %22;fixedAmount%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("fixedAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MoneyCt FixedAmount { get; set; }
    }
}
