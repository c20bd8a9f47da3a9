/*
 * Maps an equity asset type that declares no members of its own and inherits everything from
 * ExchangeTradedCt.
 */
using System.Runtime;
using System.Xml.Serialization;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("EquityAsset", "http://www.fpml.org/FpML-5/reporting")]
    public class EquityAssetCt : ExchangeTradedCt
    {
    }
}
