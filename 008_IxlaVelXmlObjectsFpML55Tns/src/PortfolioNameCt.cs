/*
 * Carries a portfolio name as element text, with an optional XML ID and a scheme attribute that
 * holds a URI.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("PortfolioName", "http://www.fpml.org/FpML-5/reporting")]
    public class PortfolioNameCt
    {
        public PortfolioNameCt()
        {
        }

        [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("id", "", IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.Id)]
        public System.String Id { get; set; }

        /// <summary>
        /// Starts as an empty string rather than null; the 255-character limit is declared only in
        /// the attribute, and the setter accepts any length.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxValueAttribute(IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.StringType, MaxLength="255")]
        public System.String Value { get; set; } = "";

        [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("portfolioNameScheme", "", IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.AnyURI)]
        public System.String PortfolioNameScheme { get; set; }
    }
}
