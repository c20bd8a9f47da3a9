/*
 * Represents a business center code with an optional scheme and an optional ID. The text content
 * goes in Value, which starts as an empty string and is limited to 255 characters of
 * normalizedString.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{

    // &lt;xs:complexType name="BusinessCenter"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BusinessCenter", "http://www.fpml.org/FpML-5/reporting")]
    public class BusinessCenterCt
    {
        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("businessCenterScheme", "", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.anyURI, Default = "http://www.fpml.org/coding-scheme/business-center")]
        public string BusinessCenterScheme
        {
            // Null until set. The default scheme URI lives only in the attribute's Default
            // metadata.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:string
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("id", "", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.ID)]
        public string Id
        {
            // Declared as xsd:ID, so under XML Schema rules its value must be unique among IDs in
            // the document. This setter does not check that.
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
