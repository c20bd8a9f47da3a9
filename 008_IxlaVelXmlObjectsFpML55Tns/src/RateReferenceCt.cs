/*
 * Refers to a rate by id through one required href attribute. The initializer sets it to empty
 * text, so it is never null by default.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("RateReference", "http://www.fpml.org/FpML-5/reporting")]
    public class RateReferenceCt
    {
        [LxAttribute("href", "", LxValueType.Text, XsdType.IDREF, Required = true)]
        public string Href {get; set;} = "";

        public RateReferenceCt()
        {

        }
    }
}
