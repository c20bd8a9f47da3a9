/*
 * Describes what a physical settlement produced: an optional identifier of the resulting trade,
 * the resulting trade itself, and an optional product. The product property is typed as the
 * ProductCt base and bound to a substitution group. The XML element name used therefore decides
 * which concrete product type applies.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("PhysicalSettlement", "http://www.fpml.org/FpML-5/reporting")]
    public class PhysicalSettlementCt
    {
        /// <summary>
        /// Holds a single PartyTradeIdentifierCt, unlike PhysicalExerciseCt.TradeReference, which
        /// uses the plural PartyTradeIdentifiersCt.
        /// </summary>
        [LxElementCt("resultingTradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,
            MaxOccurs = 1)]
        public PartyTradeIdentifierCt ResultingTradeIdentifier { get; set; }

        [LxElementCt("resultingTrade", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TradeCt ResultingTrade { get; set; }

        /// <summary>
        /// Each listed Elm type stands for one element allowed in place of the product. At most one
        /// may appear, and null means none. A product element left off this list is not bound to
        /// this property.
        /// </summary>
        [LxElementSubstGrp(new[]
            {
                typeof(BondOptionElm), typeof(BrokerEquityOptionElm), typeof(BulletPaymentElm), typeof(CapFloorElm),
                typeof(CommodityForwardElm), typeof(CommodityOptionElm), typeof(CommoditySwapElm),
                typeof(CommoditySwaptionElm), typeof(CorrelationSwapElm), typeof(CreditDefaultSwapElm),
                typeof(CreditDefaultSwapOptionElm), typeof(DividendSwapOptionTransactionSupplementElm),
                typeof(DividendSwapTransactionSupplementElm), typeof(EquityForwardElm), typeof(EquityOptionElm),
                typeof(EquityOptionTransactionSupplementElm), typeof(EquitySwapTransactionSupplementElm),
                typeof(FraElm), typeof(FxDigitalOptionElm), typeof(FxFlexibleForwardElm), typeof(FxOptionElm),
                typeof(FxSingleLegElm), typeof(FxSwapElm), typeof(GenericProductElm),
                typeof(InstrumentTradeDetailsElm), typeof(NonSchemaProductElm), typeof(ReturnSwapElm),
                typeof(StandardProductElm), typeof(StrategyElm), typeof(SwapElm), typeof(SwaptionElm),
                typeof(TermDepositElm), typeof(VarianceOptionTransactionSupplementElm), typeof(VarianceSwapElm),
                typeof(VarianceSwapTransactionSupplementElm)
            }, MinOccurs = 0, MaxOccurs = 1)]
        public ProductCt Product { get; set; }
    }
}
