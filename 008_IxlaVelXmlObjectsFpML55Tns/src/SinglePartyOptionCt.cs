namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Numerics;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SinglePartyOption
    /// </summary>

    [LxSimpleComplexTypeDefinition("SinglePartyOption", "http://www.fpml.org/FpML-5/reporting")]
    public class SinglePartyOptionCt
    {

        /// <summary>
        /// Element that stands for  %22;buyerPartyReference%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("buyerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt BuyerPartyReference { get; set; }        /// <summary>
        /// Element that stands for  %22;buyerAccountReference%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("buyerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt BuyerAccountReference { get; set; }        /// <summary>
        /// Element that stands for  %22;sellerPartyReference%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("sellerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt SellerPartyReference { get; set; }        /// <summary>
        /// Element that stands for  %22;sellerAccountReference%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("sellerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt SellerAccountReference { get; set; }
    }
}
