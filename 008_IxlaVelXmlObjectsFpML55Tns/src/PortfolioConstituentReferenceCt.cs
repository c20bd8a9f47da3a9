/*
 * Extends the portfolio reference base, which supplies the portfolio name, with an optional
 * sequence number.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("PortfolioConstituentReference", "http://www.fpml.org/FpML-5/reporting")]
    public class PortfolioConstituentReferenceCt : FpML55.Tns.PortfolioReferenceBaseCt
    {
        public PortfolioConstituentReferenceCt()
        {
        }

        /// <summary>
        /// BigInteger holds an integer of any size, so a large sequence number cannot overflow;
        /// null leaves it unset.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("sequenceNumber", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.NonNegativeInteger, MinOccurs=0, MaxOccurs=1)]
        public System.Nullable<System.Numerics.BigInteger> SequenceNumber { get; set; }
    }
}
