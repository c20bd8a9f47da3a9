using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the FpML LimitedCreditDefaultSwap complex type.
    /// </summary>
    [LxSimpleComplexTypeDefinition("LimitedCreditDefaultSwap", "http://www.fpml.org/FpML-5/reporting")]
    public class LimitedCreditDefaultSwapCt
    {
        /// <summary>
        /// An initialized instance of the <see cref="LimitedCreditDefaultSwapCt"/> class
        /// </summary>
        public LimitedCreditDefaultSwapCt()
        {
        }

        /// <summary>
        /// Gets or sets the schema element generalTerms
        /// </summary>
        [LxElementCt("generalTerms", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public GeneralTermsCt GeneralTerms { get; set; }

        /// <summary>
        /// Gets or sets the schema element feeLeg
        /// </summary>
        [LxElementCt("feeLeg", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FeeLegCt FeeLeg { get; set; }

        /// <summary>
        /// Gets the schema element protectionTerms (elements that repeat should be added to this list)
        /// </summary>
        [LxElementCt("protectionTerms", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<ProtectionTermsCt> ProtectionTerms { get; } = new List<ProtectionTermsCt>();
    }
}
