/*
 * Abstract base for FpML event types that gives every subclass a repeatable eventIdentifier list.
 */
using System.Collections.Generic;

using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("AbstractEvent", "http://www.fpml.org/FpML-5/reporting", IsAbstract=true)]
    public abstract class AbstractEventCt
    {
        /// <summary>
        /// The list is getter-only and initialized, so it is never null. Zero entries means there
        /// are no eventIdentifier elements.
        /// </summary>
        [LxElementCt("eventIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<BusinessEventIdentifierCt> EventIdentifiers { get; } = new List<BusinessEventIdentifierCt>();
    }
}
