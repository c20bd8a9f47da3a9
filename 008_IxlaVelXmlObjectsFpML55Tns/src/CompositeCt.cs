using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// A composite determination method.
    /// </summary>
    [LxSimpleComplexTypeDefinition("Composite", "http://www.fpml.org/FpML-5/reporting")]
    public class CompositeCt
    {
        /// <summary>
        /// A determination method.
        /// </summary>
        [LxElementCt("determinationMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DeterminationMethodCt DeterminationMethod { get; set; }
        
        /// <summary>
        /// Relative Date Offset.
        /// </summary>
        [LxElementCt("relativeDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public RelativeDateOffsetCt RelativeDate { get; set; }
        
        /// <summary>
        /// Source used to determine the FX spot rate.
        /// </summary>
        [LxElementCt("fxSpotRateSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FxSpotRateSourceCt FxSpotRateSource { get; set; }
    }
}
