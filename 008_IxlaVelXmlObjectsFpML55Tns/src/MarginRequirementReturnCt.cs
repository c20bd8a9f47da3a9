using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MarginRequirementReturn' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MarginRequirementReturn'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MarginRequirementReturn", "http://www.fpml.org/FpML-5/reporting")]
    public class MarginRequirementReturnCt
    {
        #region Child Collections


        /// <summary>
        /// <para>Gets the 'deliveringPartyReference' element : Object model mapped to element: 'deliveringPartyReference' type='PartyReferenceCt', at (create):XmlSchemaElement [@name='deliveringPartyReference'] </para>
        /// </summary>
        [Attrb.LxElementCt("deliveringPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt DeliveringPartyReference { get; set; }

        /// <summary>
        /// <para>Gets the 'receivingPartyReference' element : Object model mapped to element: 'receivingPartyReference' type='PartyReferenceCt', at (create):XmlSchemaElement [@name='receivingPartyReference'] </para>
        /// </summary>
        [Attrb.LxElementCt("receivingPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt ReceivingPartyReference { get; set; }

        /// <summary>
        /// <para>Gets the 'currency' element : Object model mapped to element: 'currency' type='CurrencyCt', at (create):XmlSchemaElement [@name='currency'] </para>
        /// </summary>
        [Attrb.LxElementCt("currency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CurrencyCt Currency { get; set; }

        /// <summary>
        /// <para>Gets or sets the 'amount' element child value  : Object model mapped to element: 'amount' type='BigDecimal', at (create):XmlSchemaElement [@name='amount'] </para>
        /// </summary>
        [Attrb.LxElementValue("amount", "http://www.fpml.org/FpML-5/reporting", Attrb.LxValueType.Value,
            Attrb.XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1, MinInclusive = "0")]
        public BigDecimal? Amount { get; set; }

        #endregion


        /// <summary>
        /// Constructor.
        /// </summary>
        public MarginRequirementReturnCt()
        {
        }
    }
}
