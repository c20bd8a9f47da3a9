/*
 * Groups the optional parts that describe one payment for matching: an identifier, payer and
 * receiver party and account references, a payment amount, and any number of calculation details.
 * Each single-valued child is declared with MinOccurs 0 and MaxOccurs 1, so any of those
 * properties may be null. The property type fixes which complex type each element maps to.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("PaymentMatching", "http://www.fpml.org/FpML-5/reporting")]
    public class PaymentMatchingCt
    {
        [LxElementCt("identifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PaymentIdCt Identifier { get; set; }

        [LxElementCt("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,
            MaxOccurs = 1)]
        public PartyReferenceCt PayerPartyReference { get; set; }

        [LxElementCt("payerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt PayerAccountReference { get; set; }

        [LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,
            MaxOccurs = 1)]
        public PartyReferenceCt ReceiverPartyReference { get; set; }

        [LxElementCt("receiverAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt ReceiverAccountReference { get; set; }

        [LxElementCt("paymentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MoneyCt PaymentAmount { get; set; }

        /// <summary>
        /// This element is unbounded. The list is created once and has no setter, so callers add to
        /// it rather than replace it, and it is never null. An empty list means no
        /// calculationDetails elements.
        /// </summary>
        [LxElementCt("calculationDetails", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<CalculationDetailsCt> CalculationDetails { get; } = new List<CalculationDetailsCt>();
    }
}
