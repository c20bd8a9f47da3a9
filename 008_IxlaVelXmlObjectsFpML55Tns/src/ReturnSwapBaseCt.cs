/*
 * Abstract base for return swap products, adding to ProductCt the buyer and seller sides, the
 * principal exchange features, the legs and any additional payments. Because it is abstract it
 * cannot be created directly; ReturnSwapCt inherits these members and adds its own elements.
 */
using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ReturnSwapBase", "http://www.fpml.org/FpML-5/reporting", IsAbstract=true)]
    public abstract class ReturnSwapBaseCt : ProductCt
    {

        /// <summary>
        /// Buyer and seller are each given by an optional party reference and an optional account
        /// reference, so a side may carry either one, both or neither.
        /// </summary>
        [LxElementCt("buyerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt BuyerPartyReference { get; set; }

        [LxElementCt("buyerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt BuyerAccountReference { get; set; }

        [LxElementCt("sellerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt SellerPartyReference { get; set; }

        [LxElementCt("sellerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt SellerAccountReference { get; set; }

        [LxElementCt("principalExchangeFeatures", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PrincipalExchangeFeaturesCt PrincipalExchangeFeatures { get; set; }

        /// <summary>
        /// The substitution-group attribute names InterestLegElm and ReturnLegElm as the element
        /// types for this slot, while the list itself is typed as DirectionalLegCt. No entry is
        /// required and the count is bounded only by int.MaxValue.
        /// </summary>
        [LxElementSubstGrp(new Type[] { typeof(InterestLegElm), typeof(ReturnLegElm) }, MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<DirectionalLegCt> ReturnSwapLegs { get; } = new List<DirectionalLegCt>();

        /// <summary>
        /// Getter-only lists created at construction are never null and cannot be replaced, so
        /// callers add items rather than assign a new list.
        /// </summary>
        [LxElementCt("additionalPayment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<ReturnSwapAdditionalPaymentCt> AdditionalPayments { get; } = new List<ReturnSwapAdditionalPaymentCt>();

    }

}
