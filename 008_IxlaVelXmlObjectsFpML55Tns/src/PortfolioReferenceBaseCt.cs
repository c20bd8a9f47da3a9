/*
 * Common base for portfolio references that holds only the optional portfolio name; both reference
 * classes here derive from it and add a sequence number.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("PortfolioReferenceBase", "http://www.fpml.org/FpML-5/reporting")]
    public class PortfolioReferenceBaseCt
    {
        public PortfolioReferenceBaseCt()
        {
        }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("portfolioName", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.PortfolioNameCt PortfolioName { get; set; }
    }
}
