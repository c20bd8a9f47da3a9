using System;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// A compounding interest calculation specification.
    /// </summary>
    [LxSimpleComplexTypeDefinition("Compounding", "http://www.fpml.org/FpML-5/reporting")]
    public class CompoundingCt
    {
        /// <summary>
        /// The type of compounding.
        /// </summary>
        [LxElementValue("compoundingMethod", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<CompoundingMethodEnumEnum> CompoundingMethod { get; set; }
        
        /// <summary>
        /// The compounding rate.
        /// </summary>
        [LxElementCt("compoundingRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CompoundingRateCt CompoundingRate { get; set; }
        
        /// <summary>
        /// The spread applied when compounding.
        /// </summary>
        [LxElementValue("compoundingSpread", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<BigDecimal> CompoundingSpread { get; set; }
        
        /// <summary>
        /// The compounding dates.
        /// </summary>
        [LxElementCt("compoundingDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableRelativeOrPeriodicDates2Ct CompoundingDates { get; set; }
    }
}
