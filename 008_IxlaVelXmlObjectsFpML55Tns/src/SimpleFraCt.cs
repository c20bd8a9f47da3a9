namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Numerics;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SimpleFra
    /// </summary>

    [LxSimpleComplexTypeDefinition("SimpleFra", "http://www.fpml.org/FpML-5/reporting")]
    public class SimpleFraCt : UnderlyingAssetCt
    {

        /// <summary>
        /// Element that stands for  %22;startTerm%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("startTerm", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PeriodCt StartTerm { get; set; }        /// <summary>
        /// Element that stands for  %22;endTerm%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("endTerm", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PeriodCt EndTerm { get; set; }        /// <summary>
        /// Element that stands for  %22;dayCountFraction%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("dayCountFraction", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DayCountFractionCt DayCountFraction { get; set; }
    }
}
