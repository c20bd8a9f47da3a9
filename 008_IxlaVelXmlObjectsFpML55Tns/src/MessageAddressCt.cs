using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MessageAddress' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MessageAddress'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MessageAddress", "http://www.fpml.org/FpML-5/reporting")]
    public class MessageAddressCt
    {
        #region Properties


        /// <summary>
        /// <para>Gets or sets the 'messageAddressScheme' attribute  : Object model mapped to attribute: 'messageAddressScheme' type='AnyURI', at (create):XmlSchemaAttribute [@name='messageAddressScheme'] </para>
        /// </summary>
        [Attrb.LxAttribute("messageAddressScheme", "", Attrb.LxValueType.Value, Attrb.XsdType.XsdAnyURI)]
        public string MessageAddressScheme { get; set; }

        /// <summary>
        /// Gets or sets the value of the content model for 'MessageAddress'.
        /// </summary>
        [Attrb.LxValue(Attrb.LxValueType.Value, Attrb.XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";

        #endregion
    }
}
