/*
 * Describes a portfolio by name, as-of date and two party references, all optional and each
 * allowed at most once.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("PortfolioDefinition", "http://www.fpml.org/FpML-5/reporting")]
    public class PortfolioDefinitionCt
    {
        public PortfolioDefinitionCt()
        {
        }

        /// <summary>
        /// A plain string with no length limit declared, unlike the portfolio name type used in
        /// references.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("portfolioName", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.StringType, MinOccurs=0, MaxOccurs=1)]
        public System.String PortfolioName { get; set; }

        /// <summary>
        /// A date-only value wrapped in Nullable, so a missing date is null rather than a default
        /// date.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("asOfDate", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.DateType, MinOccurs=0, MaxOccurs=1)]
        public System.Nullable<LxDateTime> AsOfDate { get; set; }

        /// <summary>
        /// Defining and matching party share the reference type and differ only by element name.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("definingParty", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.PartyReferenceCt DefiningParty { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("matchingParty", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.PartyReferenceCt MatchingParty { get; set; }
    }
}
