/*
 * Describes one early termination entry of a return swap as an optional reference to a party and
 * an optional starting date, each a single element.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ReturnSwapEarlyTermination", "http://www.fpml.org/FpML-5/reporting")]
    public class ReturnSwapEarlyTerminationCt
    {

        [LxElementCt("partyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt PartyReference { get; set; }

        [LxElementCt("startingDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public StartingDateCt StartingDate { get; set; }

    }

}
