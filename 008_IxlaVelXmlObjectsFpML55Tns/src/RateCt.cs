/*
 * Abstract base for rate types that supplies only the optional id attribute; its protected
 * constructor lets only derived classes create instances.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("Rate", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
    public abstract class RateCt
    {
        [LxAttribute("id", "", LxValueType.Text, XsdType.ID)]
        public string Id {get; set;}

        protected RateCt()
        {

        }
    }
}
