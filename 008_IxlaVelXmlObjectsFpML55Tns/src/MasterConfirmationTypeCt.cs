using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MasterConfirmationType' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MasterConfirmationType'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MasterConfirmationType", "http://www.fpml.org/FpML-5/reporting")]
    public class MasterConfirmationTypeCt
    {
        #region Properties


        /// <summary>
        /// <para>Gets or sets the 'masterConfirmationTypeScheme' attribute  : Object model mapped to attribute: 'masterConfirmationTypeScheme' type='AnyURI', at (create):XmlSchemaAttribute [@name='masterConfirmationTypeScheme'] </para>
        /// </summary>
        [Attrb.LxAttribute("masterConfirmationTypeScheme", "", Attrb.LxValueType.Value, Attrb.XsdType.XsdAnyURI,
            Default = "http://www.fpml.org/coding-scheme/master-confirmation-type")]
        public string MasterConfirmationTypeScheme { get; set; }

        /// <summary>
        /// Gets or sets the value of the content model for 'MasterConfirmationType'.
        /// </summary>
        [Attrb.LxValue(Attrb.LxValueType.Value, Attrb.XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";

        #endregion
    }
}
