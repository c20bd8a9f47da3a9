/*
 * Holds a coded value as element text, plus a scheme attribute naming the code list the value
 * belongs to.
 */
using System.Runtime;
using System.Xml.Serialization;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("ElectricityTransmissionContingencyType", "http://www.fpml.org/FpML-5/reporting")]
    public class ElectricityTransmissionContingencyTypeCt
    {
        /// <summary>
        /// With no initialiser the scheme starts null; the attribute's Default declares the scheme
        /// that applies when it is omitted.
        /// </summary>
        [LxAttributeAttribute("electricityTransmissionContingencyScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default="http://www.fpml.org/coding-scheme/electricity-transmission-contingency")]
        public string ElectricityTransmissionContingencyScheme { get; set; }

        /// <summary>
        /// Text content starts as an empty string, not null, and is declared as a normalized string
        /// of at most 255 characters.
        /// </summary>
        [LxValueAttribute(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength="255")]
        public string Value { get; set; } = "";
    }
}
