/*
 * Stores an entity type code as text, qualified by a scheme attribute that has a declared default.
 */
using System.Runtime;
using System.Xml.Serialization;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("EntityType", "http://www.fpml.org/FpML-5/reporting")]
    public class EntityTypeCt
    {
        /// <summary>
        /// Null until assigned; the Default gives the scheme in force when the attribute is
        /// missing.
        /// </summary>
        [LxAttributeAttribute("entityTypeScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default="http://www.fpml.org/coding-scheme/entity-type")]
        public string EntityTypeScheme { get; set; }

        /// <summary>
        /// Defaults to an empty string; declared as a normalized string capped at 255 characters.
        /// </summary>
        [LxValueAttribute(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength="255")]
        public string Value { get; set; } = "";
    }
}
