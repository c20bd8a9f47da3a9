using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MasterAgreementType' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MasterAgreementType'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MasterAgreementType", "http://www.fpml.org/FpML-5/reporting")]
    public class MasterAgreementTypeCt
    {
        #region Properties


        /// <summary>
        /// <para>Gets or sets the 'masterAgreementTypeScheme' attribute  : Object model mapped to attribute: 'masterAgreementTypeScheme' type='AnyURI', at (create):XmlSchemaAttribute [@name='masterAgreementTypeScheme'] </para>
        /// </summary>
        [Attrb.LxAttribute("masterAgreementTypeScheme", "", Attrb.LxValueType.Value, Attrb.XsdType.XsdAnyURI,
            Default = "http://www.fpml.org/coding-scheme/master-agreement-type")]
        public string MasterAgreementTypeScheme { get; set; }

        /// <summary>
        /// Gets or sets the value of the content model for 'MasterAgreementType'.
        /// </summary>
        [Attrb.LxValue(Attrb.LxValueType.Value, Attrb.XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";

        #endregion
    }
}
