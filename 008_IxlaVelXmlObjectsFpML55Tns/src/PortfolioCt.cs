/*
 * Describes a portfolio as an identified, optionally named group of trades. Trades are listed by
 * trade id or by party trade identifier, and the portfolio list lets portfolios nest inside one
 * another to any depth.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("Portfolio", "http://www.fpml.org/FpML-5/reporting")]
    public class PortfolioCt
    {
        public PortfolioCt()
        {
        }

        /// <summary>
        /// Typed as an XML ID, so by the XML Schema rules its value must be unique within one
        /// document.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("id", "", IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.Id)]
        public System.String Id { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("partyPortfolioName", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.PartyPortfolioNameCt PartyPortfolioName { get; set; }

        /// <summary>
        /// Each list starts empty and has no setter, so callers fill it with Add; an empty list
        /// meets the zero minimum.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("tradeId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.TradeIdCt> TradeIds { get; } = new System.Collections.Generic.List<FpML55.Tns.TradeIdCt>();

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("partyTradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.PartyTradeIdentifierCt> PartyTradeIdentifiers { get; } = new System.Collections.Generic.List<FpML55.Tns.PartyTradeIdentifierCt>();

        /// <summary>
        /// The element type is this same class, which is what allows the nesting.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("portfolio", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.PortfolioCt> Portfolios { get; } = new System.Collections.Generic.List<FpML55.Tns.PortfolioCt>();
    }
}
