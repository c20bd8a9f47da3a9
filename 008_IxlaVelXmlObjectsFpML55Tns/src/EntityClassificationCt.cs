/*
 * Keeps an entity classification code as text, qualified by a scheme attribute with a declared
 * default.
 */
using System.Runtime;
using System.Xml.Serialization;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("EntityClassification", "http://www.fpml.org/FpML-5/reporting")]
    public class EntityClassificationCt
    {
        /// <summary>
        /// Null until assigned; the Default names the scheme that applies when no attribute is
        /// written.
        /// </summary>
        [LxAttributeAttribute("entityClassificationScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default="http://www.fpml.org/coding-scheme/entity-classification")]
        public string EntityClassificationScheme { get; set; }

        /// <summary>
        /// Initialised to an empty string; declared as a normalized string limited to 255
        /// characters.
        /// </summary>
        [LxValueAttribute(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength="255")]
        public string Value { get; set; } = "";
    }
}
