/*
 * A sector type code: a token Value of at most 255 characters, with the optional URI attribute
 * named sectorType held in the SectorType property.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("SectorType", "http://www.fpml.org/FpML-5/reporting")]
    public class SectorTypeCt
    {

        [LxAttribute("sectorType", "", LxValueType.Value, XsdType.XsdAnyUri)]
        public string SectorType { get; set; }

        [LxValue(LxValueType.Value, XsdType.XsdToken, MaxLength = "255")]
        public string Value { get; set; } = "";
    }

}
