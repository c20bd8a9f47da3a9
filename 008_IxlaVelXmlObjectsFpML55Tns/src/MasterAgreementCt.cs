using System;
using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MasterAgreement' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MasterAgreement'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MasterAgreement", "http://www.fpml.org/FpML-5/reporting")]
    public class MasterAgreementCt
    {
        #region Child Collections


        /// <summary>
        /// <para>Gets the 'masterAgreementType' element : Object model mapped to element: 'masterAgreementType' type='MasterAgreementTypeCt', at (create):XmlSchemaElement [@name='masterAgreementType'] </para>
        /// </summary>
        [Attrb.LxElementCt("masterAgreementType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MasterAgreementTypeCt MasterAgreementType { get; set; }

        /// <summary>
        /// <para>Gets the 'masterAgreementVersion' element : Object model mapped to element: 'masterAgreementVersion' type='MasterAgreementVersionCt', at (create):XmlSchemaElement [@name='masterAgreementVersion'] </para>
        /// </summary>
        [Attrb.LxElementCt("masterAgreementVersion", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MasterAgreementVersionCt MasterAgreementVersion { get; set; }

        /// <summary>
        /// <para>Gets or sets the 'masterAgreementDate' element child value  : Object model mapped to element: 'masterAgreementDate' type='DateTime', at (create):XmlSchemaElement [@name='masterAgreementDate'] </para>
        /// </summary>
        [Attrb.LxElementValue("masterAgreementDate", "http://www.fpml.org/FpML-5/reporting", Attrb.LxValueType.Value,
            Attrb.XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? MasterAgreementDate { get; set; }

        #endregion


        /// <summary>
        /// Constructor.
        /// </summary>
        public MasterAgreementCt()
        {
        }
    }
}
