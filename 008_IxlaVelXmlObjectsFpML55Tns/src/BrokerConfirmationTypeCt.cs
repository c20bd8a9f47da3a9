/*
 * Represents a coded value with a scheme. The text content goes in Value, which is limited to 255
 * characters of normalizedString. The coding scheme goes in an attribute whose namespace is given
 * as empty.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{

    // &lt;xs:complexType name="BrokerConfirmationType"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BrokerConfirmationType", "http://www.fpml.org/FpML-5/reporting")]
    public class BrokerConfirmationTypeCt
    {
        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("brokerConfirmationTypeScheme", "", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.anyURI, Default = "http://www.fpml.org/coding-scheme/broker-confirmation-type")]
        public string BrokerConfirmationTypeScheme
        {
            // Has no initializer, so it stays null until set. The default scheme URI exists only
            // as the attribute's Default metadata.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:normalizedString
        /// Min Occurs: 1
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxValueAttribute(IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.normalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";
    }
    // &lt;/xs:complexType&gt;
}
