/*
 * Holds an entity name as element text together with an optional scheme attribute that has a
 * declared default.
 */
using System.Runtime;
using System.Xml.Serialization;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("EntityName", "http://www.fpml.org/FpML-5/reporting")]
    public class EntityNameCt
    {
        /// <summary>
        /// No initialiser, so the value is null until set; the Default covers an absent attribute.
        /// </summary>
        [LxAttributeAttribute("entityNameScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default="http://www.fpml.org/coding-scheme/external/entity-name-RED-1-0")]
        public string EntityNameScheme { get; set; }

        /// <summary>
        /// Begins as an empty string and is declared to hold a normalized string of up to 255
        /// characters.
        /// </summary>
        [LxValueAttribute(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength="255")]
        public string Value { get; set; } = "";
    }
}
