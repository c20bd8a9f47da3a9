using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the FpML MarginCallResult complex type.
    /// </summary>
    [LxSimpleComplexTypeDefinition("MarginCallResult", "http://www.fpml.org/FpML-5/reporting")]
    public class MarginCallResultCt
    {
        /// <summary>
        /// An initialized instance of the <see cref="MarginCallResultCt"/> class
        /// </summary>
        public MarginCallResultCt()
        {
        }

        /// <summary>
        /// Gets or sets the schema element variationMargin
        /// </summary>
        [LxElementCt("variationMargin", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public VariationResultCt VariationMargin { get; set; }

        /// <summary>
        /// Gets the schema element segregatedIndependentAmount (elements that repeat should be added to this list)
        /// </summary>
        [LxElementCt("segregatedIndependentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<VariationResultCt> SegregatedIndependentAmounts { get; } = new List<VariationResultCt>();
    }
}
