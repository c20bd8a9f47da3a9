using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MarketReference' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MarketReference'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MarketReference", "http://www.fpml.org/FpML-5/reporting")]
    public class MarketReferenceCt : ReferenceCt
    {
        #region Properties


        /// <summary>
        /// <para>Gets or sets the 'href' attribute  : Object model mapped to attribute: 'href' type='LxIdRef', at (create):XmlSchemaAttribute [@name='href'] </para>
        /// </summary>
        [Attrb.LxAttribute("href", "", Attrb.LxValueType.Value, Attrb.XsdType.XsdIDREF, Required = true)]
        public string Href { get; set; } = "";

        #endregion


        /// <summary>
        /// Constructor.
        /// </summary>
        public MarketReferenceCt()
        {
        }
    }
}
