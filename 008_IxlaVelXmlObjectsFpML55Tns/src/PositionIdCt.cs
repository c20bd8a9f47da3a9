/*
 * Holds a position identifier as element text, plus an optional scheme URI and an XML ID, both
 * written as attributes.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("PositionId", "http://www.fpml.org/FpML-5/reporting")]
    public class PositionIdCt
    {
        public PositionIdCt()
        {
        }

        /// <summary>
        /// Defaults to an empty string, not null; the 255 limit is declared only in the attribute.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxValueAttribute(IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.StringType, MaxLength="255")]
        public System.String Value { get; set; } = "";

        /// <summary>
        /// Typed as anyURI, but the property itself is a plain string and parses nothing.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("positionIdScheme", "", IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.AnyURI)]
        public System.String PositionIdScheme { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("id", "", IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.Id)]
        public System.String Id { get; set; }
    }
}
