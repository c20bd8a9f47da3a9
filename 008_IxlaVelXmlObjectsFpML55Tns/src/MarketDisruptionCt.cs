using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MarketDisruption' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MarketDisruption'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MarketDisruption", "http://www.fpml.org/FpML-5/reporting")]
    public class MarketDisruptionCt
    {
        #region Properties


        /// <summary>
        /// <para>Gets or sets the 'marketDisruptionScheme' attribute  : Object model mapped to attribute: 'marketDisruptionScheme' type='AnyURI', at (create):XmlSchemaAttribute [@name='marketDisruptionScheme'] </para>
        /// </summary>
        [Attrb.LxAttribute("marketDisruptionScheme", "", Attrb.LxValueType.Value, Attrb.XsdType.XsdAnyURI,
            Default = "http://www.fpml.org/coding-scheme/market-disruption")]
        public string MarketDisruptionScheme { get; set; }

        /// <summary>
        /// Gets or sets the value of the content model for 'MarketDisruption'.
        /// </summary>
        [Attrb.LxValue(Attrb.LxValueType.Value, Attrb.XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";

        #endregion
    }
}
