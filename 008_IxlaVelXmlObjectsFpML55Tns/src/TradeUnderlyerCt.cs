/*
 * Describes a trade underlyer in a shorter form than TradeUnderlyer2Ct. It holds an id attribute
 * and at most one each of a floating rate, fixed rate schedule, asset from the same thirteen-type
 * substitution group, and reference entity. All members are optional.
 */
#nullable disable
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

    [LxSimpleComplexTypeDefinition("TradeUnderlyer", "http://www.fpml.org/FpML-5/reporting")]
    public class TradeUnderlyerCt
    {
        /// <summary>
        /// The value has the XSD ID type, so it must be unique within a document, and it is the
        /// target of an IDREF such as TradeUnderlyerReferenceCt.Href.
        /// </summary>
        [LxAttribute("id", "", LxValueType.Value, XsdType.Id)]
        public string Id { get; set; }

        [LxElementCt("floatingRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FloatingRateCt FloatingRate { get; set; }

        [LxElementCt("fixedRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ScheduleCt FixedRate { get; set; }

        [LxElementSubstGrp(new[] { typeof(BasketElm), typeof(BondElm), typeof(CashElm), typeof(CommodityElm), typeof(ConvertibleBondElm), typeof(EquityElm), typeof(ExchangeTradedFundElm), typeof(FutureElm), typeof(IndexElm), typeof(LoanElm), typeof(MortgageElm), typeof(MutualFundElm), typeof(OptionElm) }, MinOccurs = 0, MaxOccurs = 1)]
        public AssetCt UnderlyingAsset { get; set; }

        [LxElementCt("referenceEntity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public LegalEntityCt ReferenceEntity { get; set; }
    }
}
