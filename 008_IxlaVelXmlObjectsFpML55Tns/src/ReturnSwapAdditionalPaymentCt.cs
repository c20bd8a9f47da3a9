/*
 * Models one additional payment of a return swap, adding to PaymentBaseCt's members a set of
 * properties that map to child elements of the ReturnSwapAdditionalPayment type in the FpML 5
 * reporting namespace. Each element is declared optional with at most one occurrence, so any of
 * these properties may stay null.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ReturnSwapAdditionalPayment", "http://www.fpml.org/FpML-5/reporting")]
    public class ReturnSwapAdditionalPaymentCt : PaymentBaseCt
    {

        /// <summary>
        /// Party and account references come in payer and receiver pairs. None is required, so a
        /// side may be given by party, by account, by both or by neither.
        /// </summary>
        [LxElementCt("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt PayerPartyReference { get; set; }

        [LxElementCt("payerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt PayerAccountReference { get; set; }

        [LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt ReceiverPartyReference { get; set; }

        [LxElementCt("receiverAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt ReceiverAccountReference { get; set; }

        [LxElementCt("additionalPaymentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdditionalPaymentAmountCt AdditionalPaymentAmount { get; set; }

        [LxElementCt("additionalPaymentDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableOrRelativeDateCt AdditionalPaymentDate { get; set; }

        [LxElementCt("paymentType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PaymentTypeCt PaymentType { get; set; }

    }

}
