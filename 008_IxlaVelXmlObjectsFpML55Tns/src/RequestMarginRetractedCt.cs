/*
 * Models the RequestMarginRetracted message in the FpML reporting namespace as a
 * NonCorrectableRequestMessageCt. It holds optional issuer and receiver party references for the
 * margin call, plus repeating parties, accounts and retraction reasons. Each attribute sets the
 * element name, namespace and occurrence range.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

#nullable enable

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>Request margin withdrawn for a margin call</summary> 
	[LxSimpleComplexTypeDefinition("RequestMarginRetracted", "http://www.fpml.org/FpML-5/reporting")] 
	public class RequestMarginRetractedCt: NonCorrectableRequestMessageCt {

		[LxElementCt("marginCallIssuerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public PartyReferenceCt? MarginCallIssuerPartyReference { get; set; }

		[LxElementCt("marginCallReceiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public PartyReferenceCt? MarginCallReceiverPartyReference { get; set; }

		[LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<PartyCt> Parties { get; } = new List<PartyCt>();

		[LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<AccountCt> Accounts { get; } = new List<AccountCt>();

		/// <summary>
		/// The list starts empty and has no setter, so retraction reasons are appended to this
		/// instance in place, any number of times or not at all.
		/// </summary>
		[LxElementCt("collateralRetractionReason", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<CollateralRetractionReasonCt> CollateralRetractionReasons { get; } = new List<CollateralRetractionReasonCt>();
	}
} 
