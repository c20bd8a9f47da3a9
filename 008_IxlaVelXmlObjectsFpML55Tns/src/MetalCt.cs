using System.Collections.Generic;
using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'Metal' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='Metal'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("Metal", "http://www.fpml.org/FpML-5/reporting")]
    public class MetalCt
    {
        #region Child Collections


        /// <summary>
        /// <para>Gets the 'material' element : Object model mapped to element: 'material' type='MaterialCt', at (create):XmlSchemaElement [@name='material'] </para>
        /// </summary>
        [Attrb.LxElementCt("material", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MaterialCt Material { get; set; }

        /// <summary>
        /// <para>Gets the 'shape' element Collection : Object model mapped to element: 'shape' type='CommodityMetalShapeCt', at (create):XmlSchemaElement [@name='shape'] </para>
        /// </summary>
        [Attrb.LxElementCt("shape", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<CommodityMetalShapeCt> Shapes { get; } = new List<CommodityMetalShapeCt>();

        /// <summary>
        /// <para>Gets the 'brand' element Collection : Object model mapped to element: 'brand' type='CommodityMetalBrandCt', at (create):XmlSchemaElement [@name='brand'] </para>
        /// </summary>
        [Attrb.LxElementCt("brand", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<CommodityMetalBrandCt> Brands { get; } = new List<CommodityMetalBrandCt>();

        /// <summary>
        /// <para>Gets the 'grade' element Collection : Object model mapped to element: 'grade' type='CommodityMetalGradeCt', at (create):XmlSchemaElement [@name='grade'] </para>
        /// </summary>
        [Attrb.LxElementCt("grade", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<CommodityMetalGradeCt> Grades { get; } = new List<CommodityMetalGradeCt>();

        #endregion


        /// <summary>
        /// Constructor.
        /// </summary>
        public MetalCt()
        {
        }
    }
}
