/*
 * Reports the result of matching a position: an event status, the asserted and alleged positions,
 * and any number of proposed matches.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("PositionMatchResult", "http://www.fpml.org/FpML-5/reporting")]
    public class PositionMatchResultCt
    {
        public PositionMatchResultCt()
        {
        }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("status", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.EventStatusCt Status { get; set; }

        /// <summary>
        /// Asserted and alleged positions share one type, so the element name alone says which side
        /// a value belongs to; swapping the two properties swaps what each element holds.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("assertedPosition", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.AssertedPositionCt AssertedPosition { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("allegedPosition", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.AssertedPositionCt AllegedPosition { get; set; }

        /// <summary>
        /// Starts empty and has no setter.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("proposedMatch", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.PositionProposedMatchCt> ProposedMatches { get; } = new System.Collections.Generic.List<FpML55.Tns.PositionProposedMatchCt>();
    }
}
