/*
 * Holds the lower and upper boundary percentages of a bounded correlation as nullable decimals,
 * each mapped to an xsd:decimal element.
 */
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

    // &lt;xs:complexType name="BoundedCorrelation"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BoundedCorrelation", "http://www.fpml.org/FpML-5/reporting")]
    public class BoundedCorrelationCt
    {
        /// <summary>
        /// Type: xsd:decimal
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("minimumBoundaryPercent", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? MinimumBoundaryPercent
        {
            // Null means no lower boundary was set. The setter accepts any value, including one
            // above MaximumBoundaryPercent, because no range check is made here.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:decimal
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("maximumBoundaryPercent", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? MaximumBoundaryPercent
        {
            // Linked to the minimum only by meaning. For a band of 20 to 80 percent, this property
            // holds 80 and MinimumBoundaryPercent holds 20, as two separate values.
            get;
            set;
        }
    }
    // &lt;/xs:complexType&gt;
}
