/*
 * Points at an underlyer by id, adding a required IDREF href attribute to its ReferenceCt base.
 */
#nullable disable
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

    [LxSimpleComplexTypeDefinition("TradeUnderlyerReference", "http://www.fpml.org/FpML-5/reporting")]
    public class TradeUnderlyerReferenceCt : ReferenceCt
    {
        [LxAttribute("href", "", LxValueType.Value, XsdType.Idref, Required = true)]
        public string Href { get; set; } = "";
    }
}
