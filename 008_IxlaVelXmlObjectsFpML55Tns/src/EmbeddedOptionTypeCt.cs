/*
 * Stores an embedded option type code as element text, with an optional scheme attribute that has
 * a declared default.
 */
using System.Runtime;
using System.Xml.Serialization;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("EmbeddedOptionType", "http://www.fpml.org/FpML-5/reporting")]
    public class EmbeddedOptionTypeCt
    {
        /// <summary>
        /// Left null until set; the declared Default gives the scheme used when the attribute is
        /// absent.
        /// </summary>
        [LxAttributeAttribute("embeddedOptionTypeScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default="http://www.fpml.org/coding-scheme/embedded-option-type")]
        public string EmbeddedOptionTypeScheme { get; set; }

        /// <summary>
        /// Starts as an empty string and is declared as a normalized string capped at 255
        /// characters.
        /// </summary>
        [LxValueAttribute(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength="255")]
        public string Value { get; set; } = "";
    }
}
