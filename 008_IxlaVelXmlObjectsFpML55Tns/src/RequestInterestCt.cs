/*
 * Models the RequestInterest message of the FpML reporting namespace, extending
 * CorrectableRequestMessageCt with optional issuer and receiver party references, the credit
 * support agreement, the interest requirement, a free-text comment, and repeating party and
 * account lists. Each property's attribute names its XML element and its allowed occurrence range.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;

#nullable enable

namespace IxlaVel.XmlObjects.FpML55.Tns {


	/// <summary>Request to put up initial interest on a CSA</summary> 
	[LxSimpleComplexTypeDefinition("RequestInterest", "http://www.fpml.org/FpML-5/reporting")] 
	public class RequestInterestCt: CorrectableRequestMessageCt {

		[LxElementCt("issuerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public PartyReferenceCt? IssuerPartyReference { get; set; }

		[LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public PartyReferenceCt? ReceiverPartyReference { get; set; }

		[LxElementCt("creditSupportAgreement", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public CreditSupportAgreementCt? CreditSupportAgreement { get; set; }

		[LxElementCt("interestRequirement", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public InterestRequirementCt? InterestRequirement { get; set; }

		/// <summary>
		/// Bound with LxElementValue rather than LxElementCt, so the element carries plain
		/// xs:string text held directly in a String instead of a nested complex type.
		/// </summary>
		[LxElementValue("comment", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.String, MinOccurs = 0, MaxOccurs = 1)] 

		public String? Comment { get; set; }

		[LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<PartyCt> Parties { get; } = new List<PartyCt>();

		[LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<AccountCt> Accounts { get; } = new List<AccountCt>();
	}
} 
