using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MessageId' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MessageId'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MessageId", "http://www.fpml.org/FpML-5/reporting")]
    public class MessageIdCt
    {
        #region Properties


        /// <summary>
        /// <para>Gets or sets the 'messageIdScheme' attribute  : Object model mapped to attribute: 'messageIdScheme' type='AnyURI', at (create):XmlSchemaAttribute [@name='messageIdScheme'] </para>
        /// </summary>
        [Attrb.LxAttribute("messageIdScheme", "", Attrb.LxValueType.Value, Attrb.XsdType.XsdAnyURI, Required = true)]
        public string MessageIdScheme { get; set; } = "";

        /// <summary>
        /// Gets or sets the value of the content model for 'MessageId'.
        /// </summary>
        [Attrb.LxValue(Attrb.LxValueType.Value, Attrb.XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";

        #endregion
    }
}
