using System;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// A type representing a commodity swaption transaction.
    /// </summary>
    [LxSimpleComplexTypeDefinition("CommoditySwaption", "http://www.fpml.org/FpML-5/reporting")]
    public class CommoditySwaptionCt : ProductCt
    {
        /// <summary>
        /// A reference to the buyer party.
        /// </summary>
        [LxElementCt("buyerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt BuyerPartyReference { get; set; }
        
        /// <summary>
        /// The account reference.
        /// </summary>
        [LxElementCt("buyerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt BuyerAccountReference { get; set; }
        
        /// <summary>
        /// A reference to the seller party.
        /// </summary>
        [LxElementCt("sellerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt SellerPartyReference { get; set; }
        
        /// <summary>
        /// The account reference.
        /// </summary>
        [LxElementCt("sellerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt SellerAccountReference { get; set; }
        
        /// <summary>
        /// Identifies whether the option is a call or put.
        /// </summary>
        [LxElementValue("optionType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<PutCallEnumEnum> OptionType { get; set; }
        
        /// <summary>
        /// The commodity swap underlying the swaption. Although the element is named
        /// "commoditySwap", its type is CommoditySwaptionUnderlyingCt, not CommoditySwapCt, so it
        /// does not derive from ProductCt and carries none of the product-level content a
        /// standalone swap has. Its fields mirror the swap's own terms, so a change to one class's
        /// members does not carry over to the other. The element may appear at most once and is
        /// optional, so this property stays null when the element is absent. The swap's
        /// commonPricing, marketDisruption, settlementDisruption and rounding are kept inside this
        /// element and apart from the swaption-level properties of the same names.
        /// </summary>
        [LxElementCt("commoditySwap", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CommoditySwaptionUnderlyingCt CommoditySwap { get; set; }
        
        /// <summary>
        /// A physical exercise for a swaption.
        /// </summary>
        [LxElementCt("physicalExercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CommodityPhysicalExerciseCt PhysicalExercise { get; set; }
        
        /// <summary>
        /// A structure defining a commodity option premium.
        /// </summary>
        [LxElementCt("premium", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CommodityPremiumCt Premium { get; set; }
        
        /// <summary>
        /// Specifies whether the pricing will be calculated and the settlement amount determined across both commodities as against each separate commodity.
        /// </summary>
        [LxElementValue("commonPricing", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<bool> CommonPricing { get; set; }
        
        /// <summary>
        /// The market disruption provisions.
        /// </summary>
        [LxElementCt("marketDisruption", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CommodityMarketDisruptionCt MarketDisruption { get; set; }
        
        /// <summary>
        /// Specifies the provisions applicable in the event that prospective settlement is disrupted.
        /// </summary>
        [LxElementValue("settlementDisruption", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<CommodityBullionSettlementDisruptionEnumEnum> SettlementDisruption { get; set; }
        
        /// <summary>
        /// Defines the rounding to be applied when posting a commodity quote.
        /// </summary>
        [LxElementCt("rounding", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public RoundingCt Rounding { get; set; }
    }
}
