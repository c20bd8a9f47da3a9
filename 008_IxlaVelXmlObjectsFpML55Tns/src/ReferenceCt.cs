/*
 * Abstract base for reference types that has no members; its protected constructor lets only
 * derived classes create instances.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("Reference", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
    public abstract class ReferenceCt
        
    {
		
        protected ReferenceCt ()
        {
                
        }
    }
}
