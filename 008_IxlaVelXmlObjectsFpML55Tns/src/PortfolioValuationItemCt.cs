/*
 * Pairs one portfolio with its valuation set and any number of per-trade valuation items.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("PortfolioValuationItem", "http://www.fpml.org/FpML-5/reporting")]
    public class PortfolioValuationItemCt
    {
        public PortfolioValuationItemCt()
        {
        }

        /// <summary>
        /// Has no fixed element name: the attribute lists two element types of a substitution
        /// group, so either element can stand for the portfolio, while the property keeps the
        /// common PortfolioCt type.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementSubstGrpAttribute(new System.Type[] {typeof (FpML55.Tns.PortfolioElm), typeof (FpML55.Tns.QueryPortfolioElm)}, MinOccurs=0, MaxOccurs=1)]
        public FpML55.Tns.PortfolioCt Portfolio { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("valuationSet", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.ValuationSetCt ValuationSet { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("tradeValuationItem", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.TradeValuationItemCt> TradeValuationItems { get; } = new System.Collections.Generic.List<FpML55.Tns.TradeValuationItemCt>();
    }
}
