/*
 * Represents a coded business process. It holds an optional scheme attribute and a Value that
 * starts as an empty string and is limited to 255 characters of normalizedString.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{

    // &lt;xs:complexType name="BusinessProcess"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BusinessProcess", "http://www.fpml.org/FpML-5/reporting")]
    public class BusinessProcessCt
    {
        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("businessProcessScheme", "", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.anyURI, Default = "http://www.fpml.org/coding-scheme/business-process")]
        public string BusinessProcessScheme
        {
            // Has no initializer, so it stays null until set. The default scheme URI is kept only
            // in the attribute's Default metadata.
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
