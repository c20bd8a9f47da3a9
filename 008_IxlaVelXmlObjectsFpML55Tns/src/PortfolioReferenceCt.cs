/*
 * Reference to a portfolio that adds a sequence number and a flag for whether submissions are
 * complete to the inherited name.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("PortfolioReference", "http://www.fpml.org/FpML-5/reporting")]
    public class PortfolioReferenceCt : FpML55.Tns.PortfolioReferenceBaseCt
    {
        public PortfolioReferenceCt()
        {
        }

        /// <summary>
        /// Same size-unbounded BigInteger as in the constituent reference.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("sequenceNumber", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.NonNegativeInteger, MinOccurs=0, MaxOccurs=1)]
        public System.Nullable<System.Numerics.BigInteger> SequenceNumber { get; set; }

        /// <summary>
        /// Nullable, so leaving the flag unset differs from setting it to false.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("submissionsComplete", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.BooleanType, MinOccurs=0, MaxOccurs=1)]
        public System.Nullable<System.Boolean> SubmissionsComplete { get; set; }
    }
}
