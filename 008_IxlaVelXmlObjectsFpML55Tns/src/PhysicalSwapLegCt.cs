/*
 * Abstract base for physical swap legs that adds optional payer and receiver references to what
 * the commodity leg base already carries, each side split into a party reference and an account
 * reference.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("PhysicalSwapLeg", "http://www.fpml.org/FpML-5/reporting", IsAbstract=true)]
    public abstract class PhysicalSwapLegCt : FpML55.Tns.CommoditySwapLegCt
    {
        /// <summary>
        /// Protected, so instances come only through concrete subclasses, which start with these
        /// four references unset.
        /// </summary>
        protected PhysicalSwapLegCt()
        {
        }

        /// <summary>
        /// Payer and receiver members use the same two types, so only the element name tells them
        /// apart when read or written.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.PartyReferenceCt PayerPartyReference { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("payerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.AccountReferenceCt PayerAccountReference { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.PartyReferenceCt ReceiverPartyReference { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("receiverAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.AccountReferenceCt ReceiverAccountReference { get; set; }
    }
}
