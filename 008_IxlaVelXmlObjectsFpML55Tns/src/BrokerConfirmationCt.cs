/*
 * Wraps a single optional BrokerConfirmationTypeCt, which holds a coded confirmation type value
 * and its scheme.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{

    // &lt;xs:complexType name="BrokerConfirmation"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BrokerConfirmation", "http://www.fpml.org/FpML-5/reporting")]
    public class BrokerConfirmationCt
    {
        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("brokerConfirmationType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.BrokerConfirmationTypeCt BrokerConfirmationType
        {
            // Starts null. The wrapped object is where the value and the scheme are kept.
            get;
            set;
        }
    }
    // &lt;/xs:complexType&gt;
}
