using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
        /// <summary>
        /// A type for defining an option early termination dates.
        /// </summary>
        [LxSimpleComplexTypeDefinition("OptionalEarlyTerminationAdjustedDates", "http://www.fpml.org/FpML-5/reporting")]
	public class OptionalEarlyTerminationAdjustedDatesCt {
              
                /// <summary>
                /// An specified early termination event. This is an optional event that will only apply, if an actual exercise takes place after its effective date and before its expiration date.
                /// </summary>
                [LxElementCt("earlyTerminationEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
                public List<EarlyTerminationEventCt> EarlyTerminationEvents {
                    // An empty list writes no earlyTerminationEvent elements, and every entry
                    // writes one element in list order.
                    get;
                } = new List<EarlyTerminationEventCt>();
	}
}
