/*
 * Models the RequestSubstitutionRetracted message in the FpML reporting namespace as a
 * NonCorrectableRequestMessageCt. It mirrors RequestInterestRetractedCt and
 * RequestMarginRetractedCt, holding issuer and receiver party references plus repeating parties,
 * accounts and retraction reasons, with no agreement or collateral content.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

#nullable enable

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>Notification of substitution withdrawn</summary> 
	[LxSimpleComplexTypeDefinition("RequestSubstitutionRetracted", "http://www.fpml.org/FpML-5/reporting")] 
	public class RequestSubstitutionRetractedCt: NonCorrectableRequestMessageCt {

		[LxElementCt("substitutionIssuerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public PartyReferenceCt? SubstitutionIssuerPartyReference { get; set; }

		[LxElementCt("substitutionReceiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public PartyReferenceCt? SubstitutionReceiverPartyReference { get; set; }

		[LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<PartyCt> Parties { get; } = new List<PartyCt>();

		[LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<AccountCt> Accounts { get; } = new List<AccountCt>();

		/// <summary>
		/// This is the same CollateralRetractionReasonCt list as in the other retraction messages;
		/// it starts empty and, lacking a setter, is filled in place.
		/// </summary>
		[LxElementCt("collateralRetractionReason", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<CollateralRetractionReasonCt> CollateralRetractionReasons { get; } = new List<CollateralRetractionReasonCt>();
	}
} 
