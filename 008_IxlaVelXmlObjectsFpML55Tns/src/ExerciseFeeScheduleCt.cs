/*
 * Schedule counterpart of ExerciseFeeCt with the same payer, receiver and payment date references.
 * The notional is a ScheduleReferenceCt, and the fee is an amount schedule or a rate schedule
 * instead of single decimals. All children are optional single elements and stay null until set.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ds;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ExerciseFeeSchedule", "http://www.fpml.org/FpML-5/reporting")]
    public class ExerciseFeeScheduleCt
    {

        [LxElementCt("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt PayerPartyReference { get; set; }


        [LxElementCt("payerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt PayerAccountReference { get; set; }


        [LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt ReceiverPartyReference { get; set; }


        [LxElementCt("receiverAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt ReceiverAccountReference { get; set; }


        /// <summary>
        /// The property keeps the name NotionalReference, but its type is ScheduleReferenceCt
        /// rather than the NotionalReferenceCt used in ExerciseFeeCt.
        /// </summary>
        [LxElementCt("notionalReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ScheduleReferenceCt NotionalReference { get; set; }


        /// <summary>
        /// Amount and rate schedules are separate optional elements typed AmountScheduleCt and
        /// ScheduleCt, and nothing here stops both from being set.
        /// </summary>
        [LxElementCt("feeAmountSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AmountScheduleCt FeeAmountSchedule { get; set; }


        [LxElementCt("feeRateSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ScheduleCt FeeRateSchedule { get; set; }


        [LxElementCt("feePaymentDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public RelativeDateOffsetCt FeePaymentDate { get; set; }
    }
}
