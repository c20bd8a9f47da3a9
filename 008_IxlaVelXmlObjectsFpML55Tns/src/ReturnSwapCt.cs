/*
 * Concrete return swap: everything from ReturnSwapBaseCt, plus an optional extraordinary events
 * element and any number of early termination entries.
 */
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ReturnSwap", "http://www.fpml.org/FpML-5/reporting")]
    public class ReturnSwapCt : ReturnSwapBaseCt
    {

        [LxElementCt("extraordinaryEvents", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ExtraordinaryEventsCt ExtraordinaryEvents { get; set; }

        /// <summary>
        /// Created empty and never null; callers append entries to it.
        /// </summary>
        [LxElementCt("earlyTermination", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<ReturnSwapEarlyTerminationCt> EarlyTerminations { get; } = new List<ReturnSwapEarlyTerminationCt>();

    }

}
