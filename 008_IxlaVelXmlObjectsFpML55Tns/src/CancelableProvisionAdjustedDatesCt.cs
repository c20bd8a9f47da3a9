/*
 * Maps the FpML CancelableProvisionAdjustedDates element as a container for any number of
 * cancellation event elements.
 */
using System;
using System.Runtime.CompilerServices;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Validation;
using IxlaVel.XmlObjects.Helpers;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("CancelableProvisionAdjustedDates", "http://www.fpml.org/FpML-5/reporting")]
    public class CancelableProvisionAdjustedDatesCt 
    {
        /// <summary>
        /// Get-only and created empty, so it is never null; add events to this list rather than
        /// assigning a new one.
        /// </summary>
        [LxElementCt("cancellationEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
        public System.Collections.Generic.List<CancellationEventCt> CancellationEvents { get; } =  new System.Collections.Generic.List<CancellationEventCt>();
    }
}
