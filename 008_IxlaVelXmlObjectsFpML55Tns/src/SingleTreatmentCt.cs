namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Numerics;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SingleTreatment
    /// </summary>

    [LxSimpleComplexTypeDefinition("SingleTreatment", "http://www.fpml.org/FpML-5/reporting")]
    public class SingleTreatmentCt
    {

        /// <summary>
        /// Element that stands for  %22;paymentDetails%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("paymentDetails", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public InterestPaymentDetailsCt PaymentDetails { get; set; }
    }
}
