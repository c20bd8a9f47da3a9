using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MatchId' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MatchId'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MatchId", "http://www.fpml.org/FpML-5/reporting")]
    public class MatchIdCt
    {
        #region Properties


        /// <summary>
        /// <para>Gets or sets the 'matchIdScheme' attribute  : Object model mapped to attribute: 'matchIdScheme' type='AnyURI', at (create):XmlSchemaAttribute [@name='matchIdScheme'] </para>
        /// </summary>
        [Attrb.LxAttribute("matchIdScheme", "", Attrb.LxValueType.Value, Attrb.XsdType.XsdAnyURI)]
        public string MatchIdScheme { get; set; }

        /// <summary>
        /// Gets or sets the value of the content model for 'MatchId'.
        /// </summary>
        [Attrb.LxValue(Attrb.LxValueType.Value, Attrb.XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";

        #endregion
    }
}
