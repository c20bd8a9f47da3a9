/*
 * Describes one trade underlyer with an id attribute. It holds up to one each of a floating rate,
 * fixed rate schedule, exchange rate, asset, quoted currency pair, reference entity, averaging
 * method and day count fraction. It also holds party and account references for the payer,
 * receiver, buyer and seller. Compared with TradeUnderlyerCt, it adds the exchange rate, currency
 * pair, averaging method, day count fraction and the eight references. No member is required, and
 * every member starts null.
 */
#nullable disable
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

    [LxSimpleComplexTypeDefinition("TradeUnderlyer2", "http://www.fpml.org/FpML-5/reporting")]
    public class TradeUnderlyer2Ct
    {
        /// <summary>
        /// The id has the XSD ID type, so it must be unique within one document, and an IDREF such
        /// as TradeUnderlyerReferenceCt.Href can point to it. The empty namespace argument makes
        /// the attribute unqualified.
        /// </summary>
        [LxAttribute("id", "", LxValueType.Value, XsdType.Id)]
        public string Id { get; set; }

        [LxElementCt("floatingRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FloatingRateCt FloatingRate { get; set; }

        [LxElementCt("fixedRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ScheduleCt FixedRate { get; set; }

        [LxElementCt("exchangeRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public GenericProductExchangeRateCt ExchangeRate { get; set; }

        /// <summary>
        /// The substitution group lists thirteen element types, from basket to option, that may
        /// appear in this slot. The property, typed AssetCt, holds at most one of them.
        /// </summary>
        [LxElementSubstGrp(new[] { typeof(BasketElm), typeof(BondElm), typeof(CashElm), typeof(CommodityElm), typeof(ConvertibleBondElm), typeof(EquityElm), typeof(ExchangeTradedFundElm), typeof(FutureElm), typeof(IndexElm), typeof(LoanElm), typeof(MortgageElm), typeof(MutualFundElm), typeof(OptionElm) }, MinOccurs = 0, MaxOccurs = 1)]
        public AssetCt UnderlyingAsset { get; set; }

        [LxElementCt("quotedCurrencyPair", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public QuotedCurrencyPairCt QuotedCurrencyPair { get; set; }

        [LxElementCt("referenceEntity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public LegalEntityCt ReferenceEntity { get; set; }

        /// <summary>
        /// The averaging method is mapped as an enum rather than a string, so only members of
        /// AveragingMethodEnumEnum fit. Null fits MinOccurs = 0.
        /// </summary>
        [LxElementValue("averagingMethod", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public AveragingMethodEnumEnum? AveragingMethod { get; set; }

        /// <summary>
        /// Each party reference is paired with an optional account reference for the same side. The
        /// four pairs are independent, and nothing here links payer to receiver or buyer to seller.
        /// </summary>
        [LxElementCt("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt PayerPartyReference { get; set; }

        [LxElementCt("payerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt PayerAccountReference { get; set; }

        [LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt ReceiverPartyReference { get; set; }

        [LxElementCt("receiverAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt ReceiverAccountReference { get; set; }

        [LxElementCt("buyerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt BuyerPartyReference { get; set; }

        [LxElementCt("buyerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt BuyerAccountReference { get; set; }

        [LxElementCt("sellerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt SellerPartyReference { get; set; }

        [LxElementCt("sellerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt SellerAccountReference { get; set; }

        [LxElementCt("dayCountFraction", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DayCountFractionCt DayCountFraction { get; set; }
    }
}
