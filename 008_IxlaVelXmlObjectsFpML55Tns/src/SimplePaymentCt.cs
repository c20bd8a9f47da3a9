namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Numerics;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SimplePayment
    /// </summary>

    [LxSimpleComplexTypeDefinition("SimplePayment", "http://www.fpml.org/FpML-5/reporting")]
    public class SimplePaymentCt : PaymentBaseCt
    {

        /// <summary>
        /// Element that stands for  %22;payerPartyReference%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt PayerPartyReference { get; set; }        /// <summary>
        /// Element that stands for  %22;payerAccountReference%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("payerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt PayerAccountReference { get; set; }        /// <summary>
        /// Element that stands for  %22;receiverPartyReference%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt ReceiverPartyReference { get; set; }        /// <summary>
        /// Element that stands for  %22;receiverAccountReference%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("receiverAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt ReceiverAccountReference { get; set; }        /// <summary>
        /// Element that stands for  %22;paymentAmount%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("paymentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public NonNegativeMoneyCt PaymentAmount { get; set; }        /// <summary>
        /// Element that stands for  %22;paymentDate%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("paymentDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableOrRelativeDateCt PaymentDate { get; set; }
    }
}
