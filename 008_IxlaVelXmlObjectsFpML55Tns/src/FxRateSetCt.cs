/*
 * Gives the quoted asset set base type its own FX rate set name and adds no members.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Xml.Serialization;
    using IxlaVel.XmlObjects.Attribution;
    
    [LxSimpleComplexTypeDefinitionAttribute("FxRateSet", "http://www.fpml.org/FpML-5/reporting")]
    public class FxRateSetCt : QuotedAssetSetCt
    {
    }
}
