using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MasterAgreementVersion' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MasterAgreementVersion'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MasterAgreementVersion", "http://www.fpml.org/FpML-5/reporting")]
    public class MasterAgreementVersionCt
    {
        #region Properties


        /// <summary>
        /// <para>Gets or sets the 'masterAgreementVersionScheme' attribute  : Object model mapped to attribute: 'masterAgreementVersionScheme' type='AnyURI', at (create):XmlSchemaAttribute [@name='masterAgreementVersionScheme'] </para>
        /// </summary>
        [Attrb.LxAttribute("masterAgreementVersionScheme", "", Attrb.LxValueType.Value, Attrb.XsdType.XsdAnyURI,
            Default = "http://www.fpml.org/coding-scheme/master-agreement-version")]
        public string MasterAgreementVersionScheme { get; set; }

        /// <summary>
        /// Gets or sets the value of the content model for 'MasterAgreementVersion'.
        /// </summary>
        [Attrb.LxValue(Attrb.LxValueType.Value, Attrb.XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";

        #endregion
    }
}
