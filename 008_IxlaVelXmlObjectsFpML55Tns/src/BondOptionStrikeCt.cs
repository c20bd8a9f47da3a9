/*
 * Holds a bond option strike as two optional parts, a reference swap curve and an option strike
 * price. Each part maps to its own element through an LxElementCt attribute.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{

    // &lt;xs:complexType name="BondOptionStrike"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BondOptionStrike", "http://www.fpml.org/FpML-5/reporting")]
    public class BondOptionStrikeCt
    {
        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("referenceSwapCurve", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.ReferenceSwapCurveCt ReferenceSwapCurve
        {
            // Neither property is required, and the class does not keep them mutually exclusive.
            // Both start null.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("price", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.OptionStrikeCt Price
        {
            get;
            set;
        }
    }
    // &lt;/xs:complexType&gt;
}
