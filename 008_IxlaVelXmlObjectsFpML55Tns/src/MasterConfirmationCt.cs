using System;
using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MasterConfirmation' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MasterConfirmation'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MasterConfirmation", "http://www.fpml.org/FpML-5/reporting")]
    public class MasterConfirmationCt
    {
        #region Child Collections


        /// <summary>
        /// <para>Gets the 'masterConfirmationType' element : Object model mapped to element: 'masterConfirmationType' type='MasterConfirmationTypeCt', at (create):XmlSchemaElement [@name='masterConfirmationType'] </para>
        /// </summary>
        [Attrb.LxElementCt("masterConfirmationType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MasterConfirmationTypeCt MasterConfirmationType { get; set; }

        /// <summary>
        /// <para>Gets or sets the 'masterConfirmationDate' element child value  : Object model mapped to element: 'masterConfirmationDate' type='DateTime', at (create):XmlSchemaElement [@name='masterConfirmationDate'] </para>
        /// </summary>
        [Attrb.LxElementValue("masterConfirmationDate", "http://www.fpml.org/FpML-5/reporting",
            Attrb.LxValueType.Value, Attrb.XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? MasterConfirmationDate { get; set; }

        /// <summary>
        /// <para>Gets or sets the 'masterConfirmationAnnexDate' element child value  : Object model mapped to element: 'masterConfirmationAnnexDate' type='DateTime', at (create):XmlSchemaElement [@name='masterConfirmationAnnexDate'] </para>
        /// </summary>
        [Attrb.LxElementValue("masterConfirmationAnnexDate", "http://www.fpml.org/FpML-5/reporting",
            Attrb.LxValueType.Value, Attrb.XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? MasterConfirmationAnnexDate { get; set; }

        /// <summary>
        /// <para>Gets the 'masterConfirmationAnnexType' element : Object model mapped to element: 'masterConfirmationAnnexType' type='MasterConfirmationAnnexTypeCt', at (create):XmlSchemaElement [@name='masterConfirmationAnnexType'] </para>
        /// </summary>
        [Attrb.LxElementCt("masterConfirmationAnnexType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MasterConfirmationAnnexTypeCt MasterConfirmationAnnexType { get; set; }

        #endregion


        /// <summary>
        /// Constructor.
        /// </summary>
        public MasterConfirmationCt()
        {
        }
    }
}
