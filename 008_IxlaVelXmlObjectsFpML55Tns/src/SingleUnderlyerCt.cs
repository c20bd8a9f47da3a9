namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Numerics;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SingleUnderlyer
    /// </summary>

    [LxSimpleComplexTypeDefinition("SingleUnderlyer", "http://www.fpml.org/FpML-5/reporting")]
    public class SingleUnderlyerCt
    {

        /// <summary>
        /// Element that stands for  %22;underlyingAsset%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementSubstGrp(typeof(BasketElm), typeof(BondElm), typeof(CashElm), typeof(CommodityElm), typeof(ConvertibleBondElm), typeof(EquityElm), typeof(ExchangeTradedFundElm), typeof(FutureElm), typeof(IndexElm), typeof(LoanElm), typeof(MortgageElm), typeof(MutualFundElm), typeof(OptionElm), MinOccurs = 0, MaxOccurs = 1)]
        public AssetCt UnderlyingAsset { get; set; }        /// <summary>
        /// Element that stands for  %22;openUnits%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementValue("openUnits", "http://www.fpml.org/FpML-5/reporting", LxValueType.Undefined, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? OpenUnits { get; set; }        /// <summary>
        /// Element that stands for  %22;dividendPayout%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("dividendPayout", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DividendPayoutCt DividendPayout { get; set; }        /// <summary>
        /// Element that stands for  %22;couponPayment%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("couponPayment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PendingPaymentCt CouponPayment { get; set; }        /// <summary>
        /// Element that stands for  %22;averageDailyTradingVolume%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("averageDailyTradingVolume", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AverageDailyTradingVolumeLimitCt AverageDailyTradingVolume { get; set; }        /// <summary>
        /// Element that stands for  %22;depositoryReceipt%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementValue("depositoryReceipt", "http://www.fpml.org/FpML-5/reporting", LxValueType.Undefined, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? DepositoryReceipt { get; set; }
    }
}
