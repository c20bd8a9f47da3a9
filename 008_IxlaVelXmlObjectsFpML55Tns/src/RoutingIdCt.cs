/*
 * A routing identifier: a token Value of at most 255 characters, plus an optional scheme URI
 * attribute for which the mapping declares a default used when it is absent.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("RoutingId", "http://www.fpml.org/FpML-5/reporting")]
    public class RoutingIdCt
    {

        [LxAttribute("routingIdCodeScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default = "http://www.fpml.org/coding-scheme/external/iso9362")]
        public string RoutingIdCodeScheme { get; set; }

        [LxValue(LxValueType.Value, XsdType.XsdToken, MaxLength = "255")]
        public string Value { get; set; } = "";
    }

}
