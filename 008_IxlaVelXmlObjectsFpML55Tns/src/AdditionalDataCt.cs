/*
 * Carries extra data in several forms: a MIME type, plain text, hex or base64 bytes, and an
 * originalMessage element that holds arbitrary XML. The nested OriginalMessageElm class defines
 * that local element, and the OriginalMessage property links it in by reference.
 */
using System.Xml.Linq;

using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("AdditionalData", "http://www.fpml.org/FpML-5/reporting")]
    public class AdditionalDataCt
    {
        [LxElementCt("mimeType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MimeTypeCt MimeType { get; set; }

        [LxElementValue("string", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.@string, MinOccurs = 0, MaxOccurs = 1)]
        public string String_ { get; set; }

        /// <summary>
        /// Both hexBinary and base64Binary hold raw bytes as byte[], and only their XML text form
        /// differs. For example, the bytes 0x0A 0xFF become "0AFF" in hexBinary.
        /// </summary>
        [LxElementValue("hexadecimalBinary", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.hexBinary, MinOccurs = 0, MaxOccurs = 1)]
        public byte[] HexadecimalBinary { get; set; }

        [LxElementValue("base64Binary", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.base64Binary, MinOccurs = 0, MaxOccurs = 1)]
        public byte[] Base64Binary { get; set; }

        [LxSimpleElementDefinition("originalMessage", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.LocalElement)]
        public class OriginalMessageElm
        {
            /// <summary>
            /// Exactly one child element of any name is required inside originalMessage. It is kept
            /// as an XElement rather than mapped to a class.
            /// </summary>
            [LxElementAny(TargetNamespaceUri = "http://www.fpml.org/FpML-5/reporting", MinOccurs = 1, MaxOccurs = 1)]
            public XElement AnyElement { get; set; }
        }

        [LxElementRef(MinOccurs = 0, MaxOccurs = 1)]
        public OriginalMessageElm OriginalMessage { get; set; }
    }
}
