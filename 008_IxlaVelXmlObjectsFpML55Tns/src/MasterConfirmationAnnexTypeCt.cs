using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MasterConfirmationAnnexType' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MasterConfirmationAnnexType'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MasterConfirmationAnnexType", "http://www.fpml.org/FpML-5/reporting")]
    public class MasterConfirmationAnnexTypeCt
    {
        #region Properties


        /// <summary>
        /// <para>Gets or sets the 'masterConfirmationAnnexTypeScheme' attribute  : Object model mapped to attribute: 'masterConfirmationAnnexTypeScheme' type='AnyURI', at (create):XmlSchemaAttribute [@name='masterConfirmationAnnexTypeScheme'] </para>
        /// </summary>
        [Attrb.LxAttribute("masterConfirmationAnnexTypeScheme", "", Attrb.LxValueType.Value, Attrb.XsdType.XsdAnyURI,
            Default = "http://www.fpml.org/coding-scheme/master-confirmation-annex-type")]
        public string MasterConfirmationAnnexTypeScheme { get; set; }

        /// <summary>
        /// Gets or sets the value of the content model for 'MasterConfirmationAnnexType'.
        /// </summary>
        [Attrb.LxValue(Attrb.LxValueType.Value, Attrb.XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";

        #endregion
    }
}
