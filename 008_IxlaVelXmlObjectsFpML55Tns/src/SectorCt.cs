/*
 * A sector code: a token Value of at most 255 characters and an optional sectorScheme URI
 * attribute, for which no default is declared.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("Sector", "http://www.fpml.org/FpML-5/reporting")]
    public class SectorCt
    {

        [LxAttribute("sectorScheme", "", LxValueType.Value, XsdType.XsdAnyUri)]
        public string SectorScheme { get; set; }

        [LxValue(LxValueType.Value, XsdType.XsdToken, MaxLength = "255")]
        public string Value { get; set; } = "";
    }

}
