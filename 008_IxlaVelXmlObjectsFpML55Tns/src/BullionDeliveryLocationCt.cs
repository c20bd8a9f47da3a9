/*
 * Represents a coded bullion delivery location. The text content goes in Value, which is limited
 * to 255 characters of normalizedString, and the coding scheme goes in an attribute.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{

    // &lt;xs:complexType name="BullionDeliveryLocation"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BullionDeliveryLocation", "http://www.fpml.org/FpML-5/reporting")]
    public class BullionDeliveryLocationCt
    {
        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("bullionDeliveryLocationScheme", "", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.anyURI, Default = "http://www.fpml.org/coding-scheme/bullion-delivery-location")]
        public string BullionDeliveryLocationScheme
        {
            // Has no initializer, so it stays null until set. The default scheme URI is recorded
            // only in the attribute's Default metadata.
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
