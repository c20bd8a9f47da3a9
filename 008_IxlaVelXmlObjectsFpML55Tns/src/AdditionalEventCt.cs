/*
 * An abstract event type that adds nothing to AbstractEventCt, so subclasses inherit only its
 * eventIdentifier list.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("AdditionalEvent", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
    
    public abstract class AdditionalEventCt : AbstractEventCt
    {
    }

}
