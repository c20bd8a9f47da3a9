/*
 * Abstract base that adds payer and receiver party and account references to
 * CommodityForwardLegCt, so every derived leg type shares them. Each reference is an optional
 * single element and may be null.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("PhysicalForwardLeg", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
    public abstract class PhysicalForwardLegCt : CommodityForwardLegCt
    {
        [LxElementCt("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,
            MaxOccurs = 1)]
        public PartyReferenceCt PayerPartyReference { get; set; }

        /// <summary>
        /// Account references sit beside the party references; nothing here checks that an account
        /// matches the party given.
        /// </summary>
        [LxElementCt("payerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt PayerAccountReference { get; set; }

        [LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,
            MaxOccurs = 1)]
        public PartyReferenceCt ReceiverPartyReference { get; set; }

        [LxElementCt("receiverAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,
            MaxOccurs = 1)]
        public AccountReferenceCt ReceiverAccountReference { get; set; }
    }
}
