using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// The rate used for compounding.
    /// </summary>
    [LxSimpleComplexTypeDefinition("CompoundingRate", "http://www.fpml.org/FpML-5/reporting")]
    public class CompoundingRateCt
    {
        /// <summary>
        /// A reference to the floating rate of the interest leg.
        /// </summary>
        [LxElementCt("interestLegRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FloatingRateCalculationReferenceCt InterestLegRate { get; set; }
        
        /// <summary>
        /// A user defined rate.
        /// </summary>
        [LxElementCt("specificRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public InterestAccrualsMethodCt SpecificRate { get; set; }
    }
}
