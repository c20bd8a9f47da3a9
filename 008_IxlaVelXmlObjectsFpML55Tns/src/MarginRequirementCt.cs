using System.Collections.Generic;
using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MarginRequirement' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MarginRequirement'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MarginRequirement", "http://www.fpml.org/FpML-5/reporting")]
    public class MarginRequirementCt
    {
        #region Child Collections


        /// <summary>
        /// <para>Gets the 'variationMargin' element : Object model mapped to element: 'variationMargin' type='VariationRequirementCt', at (create):XmlSchemaElement [@name='variationMargin'] </para>
        /// </summary>
        [Attrb.LxElementCt("variationMargin", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public VariationRequirementCt VariationMargin { get; set; }

        /// <summary>
        /// <para>Gets the 'segregatedIndependentAmount' element Collection : Object model mapped to element: 'segregatedIndependentAmount' type='VariationRequirementCt', at (create):XmlSchemaElement [@name='segregatedIndependentAmount'] </para>
        /// </summary>
        [Attrb.LxElementCt("segregatedIndependentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<VariationRequirementCt> SegregatedIndependentAmounts { get; } =
            new List<VariationRequirementCt>();

        #endregion


        /// <summary>
        /// Constructor.
        /// </summary>
        public MarginRequirementCt()
        {
        }
    }
}
