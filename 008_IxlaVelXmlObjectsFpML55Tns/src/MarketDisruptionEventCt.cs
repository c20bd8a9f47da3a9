using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MarketDisruptionEvent' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MarketDisruptionEvent'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MarketDisruptionEvent", "http://www.fpml.org/FpML-5/reporting")]
    public class MarketDisruptionEventCt
    {
        #region Properties


        /// <summary>
        /// <para>Gets or sets the 'commodityMarketDisruptionScheme' attribute  : Object model mapped to attribute: 'commodityMarketDisruptionScheme' type='AnyURI', at (create):XmlSchemaAttribute [@name='commodityMarketDisruptionScheme'] </para>
        /// </summary>
        [Attrb.LxAttribute("commodityMarketDisruptionScheme", "", Attrb.LxValueType.Value, Attrb.XsdType.XsdAnyURI,
            Default = "http://www.fpml.org/coding-scheme/commodity-market-disruption")]
        public string CommodityMarketDisruptionScheme { get; set; }

        /// <summary>
        /// Gets or sets the value of the content model for 'MarketDisruptionEvent'.
        /// </summary>
        [Attrb.LxValue(Attrb.LxValueType.Value, Attrb.XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";

        #endregion
    }
}
