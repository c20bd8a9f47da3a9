/*
 * Stores a tracking system code as element text, with a scheme attribute that has a declared
 * default.
 */
using System.Runtime;
using System.Xml.Serialization;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("EnvironmentalTrackingSystem", "http://www.fpml.org/FpML-5/reporting")]
    public class EnvironmentalTrackingSystemCt
    {
        /// <summary>
        /// No initialiser, so the scheme is null until assigned; the Default applies when the
        /// attribute is omitted.
        /// </summary>
        [LxAttributeAttribute("commodityEnvironmentalTrackingSystemScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default="http://www.fpml.org/coding-scheme/commodity-environmental-tracking-system")]
        public string CommodityEnvironmentalTrackingSystemScheme { get; set; }

        /// <summary>
        /// Initialised to an empty string and declared as a normalized string of up to 255
        /// characters.
        /// </summary>
        [LxValueAttribute(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength="255")]
        public string Value { get; set; } = "";
    }
}
