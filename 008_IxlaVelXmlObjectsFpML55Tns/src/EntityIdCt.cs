/*
 * Holds an entity identifier as element text alongside a scheme attribute that carries a declared
 * default.
 */
using System.Runtime;
using System.Xml.Serialization;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("EntityId", "http://www.fpml.org/FpML-5/reporting")]
    public class EntityIdCt
    {
        /// <summary>
        /// Starts null; the attribute's Default states the scheme assumed when the attribute is
        /// omitted.
        /// </summary>
        [LxAttributeAttribute("entityIdScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default="http://www.fpml.org/coding-scheme/external/entity-id-RED-1-0")]
        public string EntityIdScheme { get; set; }

        /// <summary>
        /// Empty string by default; the declared type is a normalized string of at most 255
        /// characters.
        /// </summary>
        [LxValueAttribute(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength="255")]
        public string Value { get; set; } = "";
    }
}
