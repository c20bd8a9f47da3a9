using System.Collections.Generic;
using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MarginTerm' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MarginTerm'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MarginTerm", "http://www.fpml.org/FpML-5/reporting")]
    public class MarginTermCt
    {
        #region Child Collections


        /// <summary>
        /// <para>Gets the 'currency' element : Object model mapped to element: 'currency' type='CurrencyCt', at (create):XmlSchemaElement [@name='currency'] </para>
        /// </summary>
        [Attrb.LxElementCt("currency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CurrencyCt Currency { get; set; }

        /// <summary>
        /// <para>Gets the 'variationMargin' element : Object model mapped to element: 'variationMargin' type='VariationMarginTermCt', at (create):XmlSchemaElement [@name='variationMargin'] </para>
        /// </summary>
        [Attrb.LxElementCt("variationMargin", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public VariationMarginTermCt VariationMargin { get; set; }

        /// <summary>
        /// <para>Gets the 'segregatedIndependentAmount' element Collection : Object model mapped to element: 'segregatedIndependentAmount' type='SegregatedIndependentAmountMarginTermCt', at (create):XmlSchemaElement [@name='segregatedIndependentAmount'] </para>
        /// </summary>
        [Attrb.LxElementCt("segregatedIndependentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<SegregatedIndependentAmountMarginTermCt> SegregatedIndependentAmounts { get; } =
            new List<SegregatedIndependentAmountMarginTermCt>();

        #endregion


        /// <summary>
        /// Constructor.
        /// </summary>
        public MarginTermCt()
        {
        }
    }
}
