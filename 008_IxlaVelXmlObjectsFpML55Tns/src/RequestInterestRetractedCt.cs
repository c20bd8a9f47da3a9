/*
 * Models the RequestInterestRetracted message in the FpML reporting namespace as a
 * NonCorrectableRequestMessageCt. It carries issuer and receiver party references plus repeating
 * party, account and retraction-reason lists. The attributes on each property give the element
 * name and occurrence bounds.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

#nullable enable

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>Request to put up interest retracted on a CSA</summary> 
	[LxSimpleComplexTypeDefinition("RequestInterestRetracted", "http://www.fpml.org/FpML-5/reporting")] 
	public class RequestInterestRetractedCt: NonCorrectableRequestMessageCt {

		[LxElementCt("issuerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public PartyReferenceCt? IssuerPartyReference { get; set; }

		[LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public PartyReferenceCt? ReceiverPartyReference { get; set; }

		[LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<PartyCt> Parties { get; } = new List<PartyCt>();

		[LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<AccountCt> Accounts { get; } = new List<AccountCt>();

		/// <summary>
		/// Unbounded and get-only: the list is created empty along with the object, so readers need
		/// no null check, and callers add reasons to it rather than assigning a new list.
		/// </summary>
		[LxElementCt("collateralRetractionReason", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<CollateralRetractionReasonCt> CollateralRetractionReasons { get; } = new List<CollateralRetractionReasonCt>();
	}
} 
