/*
 * Holds an applicable law code for an environmental product as text, with a scheme attribute that
 * has a declared default.
 */
using System.Runtime;
using System.Xml.Serialization;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("EnvironmentalProductApplicableLaw", "http://www.fpml.org/FpML-5/reporting")]
    public class EnvironmentalProductApplicableLawCt
    {
        /// <summary>
        /// Starts null; the Default attached here names the scheme assumed when the attribute is
        /// absent.
        /// </summary>
        [LxAttributeAttribute("environmentalProductApplicableLawScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default="http://www.fpml.org/coding-scheme/governing-law")]
        public string EnvironmentalProductApplicableLawScheme { get; set; }

        /// <summary>
        /// Empty string until set; declared as a normalized string of at most 255 characters.
        /// </summary>
        [LxValueAttribute(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength="255")]
        public string Value { get; set; } = "";
    }
}
