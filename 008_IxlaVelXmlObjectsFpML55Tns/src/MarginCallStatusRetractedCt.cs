using System.Collections.Generic;
using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MarginCallStatusRetracted' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MarginCallStatusRetracted'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MarginCallStatusRetracted", "http://www.fpml.org/FpML-5/reporting")]
    public class MarginCallStatusRetractedCt : NonCorrectableRequestMessageCt
    {
        #region Child Collections


        /// <summary>
        /// <para>Gets the 'marginCallIssuerPartyReference' element : Object model mapped to element: 'marginCallIssuerPartyReference' type='PartyReferenceCt', at (create):XmlSchemaElement [@name='marginCallIssuerPartyReference'] </para>
        /// </summary>
        [Attrb.LxElementCt("marginCallIssuerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt MarginCallIssuerPartyReference { get; set; }

        /// <summary>
        /// <para>Gets the 'marginCallReceiverPartyReference' element : Object model mapped to element: 'marginCallReceiverPartyReference' type='PartyReferenceCt', at (create):XmlSchemaElement [@name='marginCallReceiverPartyReference'] </para>
        /// </summary>
        [Attrb.LxElementCt("marginCallReceiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt MarginCallReceiverPartyReference { get; set; }

        /// <summary>
        /// <para>Gets the 'party' element Collection : Object model mapped to element: 'party' type='PartyCt', at (create):XmlSchemaElement [@name='party'] </para>
        /// </summary>
        [Attrb.LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PartyCt> Parties { get; } = new List<PartyCt>();

        /// <summary>
        /// <para>Gets the 'account' element Collection : Object model mapped to element: 'account' type='AccountCt', at (create):XmlSchemaElement [@name='account'] </para>
        /// </summary>
        [Attrb.LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<AccountCt> Accounts { get; } = new List<AccountCt>();

        /// <summary>
        /// <para>Gets the 'collateralRetractionReason' element Collection : Object model mapped to element: 'collateralRetractionReason' type='CollateralRetractionReasonCt', at (create):XmlSchemaElement [@name='collateralRetractionReason'] </para>
        /// </summary>
        [Attrb.LxElementCt("collateralRetractionReason", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<CollateralRetractionReasonCt> CollateralRetractionReasons { get; } =
            new List<CollateralRetractionReasonCt>();

        #endregion


        /// <summary>
        /// Constructor.
        /// </summary>
        public MarginCallStatusRetractedCt()
        {
        }
    }
}
