/*
 * Describes a fee paid on exercise: a payer and a receiver given by party and account references,
 * a reference to the notional, the fee as an amount or a rate, and a payment date offset. All
 * children are optional single elements, so any property may be null.
 */
using System;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ds;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ExerciseFee", "http://www.fpml.org/FpML-5/reporting")]
    public class ExerciseFeeCt
    {

        [LxElementCt("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt PayerPartyReference { get; set; }


        [LxElementCt("payerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt PayerAccountReference { get; set; }


        [LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt ReceiverPartyReference { get; set; }


        [LxElementCt("receiverAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt ReceiverAccountReference { get; set; }


        [LxElementCt("notionalReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public NotionalReferenceCt NotionalReference { get; set; }


        /// <summary>
        /// FeeAmount and FeeRate are both nullable BigDecimal values with no declared bounds, so
        /// either, both or neither may be set.
        /// </summary>
        [LxElementValue("feeAmount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Auto, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? FeeAmount { get; set; }


        [LxElementValue("feeRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Auto, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? FeeRate { get; set; }


        /// <summary>
        /// The payment date is given as a RelativeDateOffsetCt rather than as a fixed date.
        /// </summary>
        [LxElementCt("feePaymentDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public RelativeDateOffsetCt FeePaymentDate { get; set; }

    }
}
