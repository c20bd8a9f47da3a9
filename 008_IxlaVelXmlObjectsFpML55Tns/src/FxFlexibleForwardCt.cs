/*
 * Models an FX flexible forward product on the product base type. It holds buyer and seller
 * parties and accounts, and the put and call currencies. It also holds the notional and minimum
 * execution amounts, an execution window with earliest and latest execution times, settlement
 * timing, the forward rate and an additional payment. Every property is an optional single child
 * element, so a new instance has all of them null and callers fill only what they need.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Xml.Serialization;
    using IxlaVel.XmlObjects.Attribution;
    
    [LxSimpleComplexTypeDefinitionAttribute("FxFlexibleForward", "http://www.fpml.org/FpML-5/reporting")]
    public class FxFlexibleForwardCt : ProductCt
    {
        /// <summary>
        /// Buyer and seller each have a party reference and an account reference, held as four
        /// separate properties.
        /// </summary>
        [LxElementCtAttribute("buyerPartyReference", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public PartyReferenceCt BuyerPartyReference { get; set; }
        
        [LxElementCtAttribute("buyerAccountReference", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public AccountReferenceCt BuyerAccountReference { get; set; }
        
        [LxElementCtAttribute("sellerPartyReference", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public PartyReferenceCt SellerPartyReference { get; set; }
        
        [LxElementCtAttribute("sellerAccountReference", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public AccountReferenceCt SellerAccountReference { get; set; }
        
        /// <summary>
        /// Put and call currencies are plain currency elements; the notional is held once in
        /// NotionalAmount, not once per currency.
        /// </summary>
        [LxElementCtAttribute("putCurrency", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public CurrencyCt PutCurrency { get; set; }
        
        [LxElementCtAttribute("callCurrency", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public CurrencyCt CallCurrency { get; set; }
        
        [LxElementCtAttribute("notionalAmount", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public PositiveMoneyCt NotionalAmount { get; set; }
        
        /// <summary>
        /// Both this and NotionalAmount use PositiveMoneyCt, so the two amounts share one money
        /// type.
        /// </summary>
        [LxElementCtAttribute("minimumExecutionAmount", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public PositiveMoneyCt MinimumExecutionAmount { get; set; }
        
        /// <summary>
        /// The execution window's dates come from FxFlexibleForwardExecutionPeriodCt, while the
        /// earliest and latest times of day are the two business-centre times below.
        /// </summary>
        [LxElementCtAttribute("executionPeriodDates", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public FxFlexibleForwardExecutionPeriodCt ExecutionPeriodDates { get; set; }
        
        [LxElementCtAttribute("earliestExecutionTime", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public BusinessCenterTimeCt EarliestExecutionTime { get; set; }
        
        [LxElementCtAttribute("latestExecutionTime", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public BusinessCenterTimeCt LatestExecutionTime { get; set; }
        
        /// <summary>
        /// Settlement timing can be given both as this relative offset and as FinalSettlementDate;
        /// both are independent optional properties.
        /// </summary>
        [LxElementCtAttribute("settlementDateOffset", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public RelativeDateOffsetCt SettlementDateOffset { get; set; }
        
        [LxElementValueAttribute("finalSettlementDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MaxOccurs=1, MinOccurs=0)]
        public LxDateTime? FinalSettlementDate { get; set; }
        
        /// <summary>
        /// The rate type extends QuotedCurrencyPairCt, so the forward rate is stored together with
        /// the currency pair it is quoted in.
        /// </summary>
        [LxElementCtAttribute("forwardRate", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public FxFlexibleForwardRateCt ForwardRate { get; set; }
        
        [LxElementCtAttribute("additionalPayment", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public PaymentCt AdditionalPayment { get; set; }
    }
}
