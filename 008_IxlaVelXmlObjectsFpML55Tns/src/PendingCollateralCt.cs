/*
 * Holds optional giver and taker party references and a payment amount. Each is a single optional
 * element and stays null when absent.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("PendingCollateral", "http://www.fpml.org/FpML-5/reporting")]
    public class PendingCollateralCt
    {
        [LxElementCt("giverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,
            MaxOccurs = 1)]
        public PartyReferenceCt GiverPartyReference { get; set; }

        [LxElementCt("takerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,
            MaxOccurs = 1)]
        public PartyReferenceCt TakerPartyReference { get; set; }

        /// <summary>
        /// Uses the same MoneyCt type as PaymentMatchingCt.PaymentAmount, so amounts share one
        /// representation across these types.
        /// </summary>
        [LxElementCt("paymentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MoneyCt PaymentAmount { get; set; }
    }
}
