using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the FpML MakeWholeAmount complex type.
    /// </summary>
    [LxSimpleComplexTypeDefinition("MakeWholeAmount", "http://www.fpml.org/FpML-5/reporting")]
    public class MakeWholeAmountCt : SwapCurveValuationCt
    {
        /// <summary>
        /// An initialized instance of the <see cref="MakeWholeAmountCt"/> class
        /// </summary>
        public MakeWholeAmountCt()
        {
        }

        /// <summary>
        /// Gets or sets the schema element interpolationMethod
        /// </summary>
        [LxElementCt("interpolationMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public InterpolationMethodCt InterpolationMethod { get; set; }

        /// <summary>
        /// Gets or sets the schema element earlyCallDate
        /// </summary>
        [LxElementCt("earlyCallDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IdentifiedDateCt EarlyCallDate { get; set; }
    }
}
