using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'Material' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='Material'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("Material", "http://www.fpml.org/FpML-5/reporting")]
    public class MaterialCt
    {
        #region Properties


        /// <summary>
        /// <para>Gets or sets the 'commodityMetalProductTypeScheme' attribute  : Object model mapped to attribute: 'commodityMetalProductTypeScheme' type='AnyURI', at (create):XmlSchemaAttribute [@name='commodityMetalProductTypeScheme'] </para>
        /// </summary>
        [Attrb.LxAttribute("commodityMetalProductTypeScheme", "", Attrb.LxValueType.Value, Attrb.XsdType.XsdAnyURI,
            Default = "http://fpml.org/coding-scheme/commodity-metal-product-type")]
        public string CommodityMetalProductTypeScheme { get; set; }

        /// <summary>
        /// Gets or sets the value of the content model for 'Material'.
        /// </summary>
        [Attrb.LxValue(Attrb.LxValueType.Value, Attrb.XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";

        #endregion
    }
}
