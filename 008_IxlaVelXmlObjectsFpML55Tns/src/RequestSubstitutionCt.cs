/*
 * Models the RequestSubstitution message of the FpML reporting namespace on top of
 * CorrectableRequestMessageCt. It holds issuer and receiver party references, the credit support
 * agreement, the collateral being substituted, and repeating party and account lists. The
 * attributes on each property bind it to its element and occurrence range.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

#nullable enable

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>Request to substitute an existing collateral asset</summary> 
	[LxSimpleComplexTypeDefinition("RequestSubstitution", "http://www.fpml.org/FpML-5/reporting")] 
	public class RequestSubstitutionCt: CorrectableRequestMessageCt {

		[LxElementCt("substitutionIssuerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public PartyReferenceCt? SubstitutionIssuerPartyReference { get; set; }

		[LxElementCt("substitutionReceiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public PartyReferenceCt? SubstitutionReceiverPartyReference { get; set; }

		[LxElementCt("creditSupportAgreement", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public CreditSupportAgreementCt? CreditSupportAgreement { get; set; }

		/// <summary>
		/// Uses the same SubstituteCollateralCt type as SegregatedIndependentAmounts, but allows at
		/// most one variation-margin element against any number of segregated independent amounts.
		/// </summary>
		[LxElementCt("variationMargin", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public SubstituteCollateralCt? VariationMargin { get; set; }

		[LxElementCt("assets", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public AssetsCt? Assets { get; set; }

		/// <summary>
		/// Get-only and unbounded: entries are added to the list created with the object, which
		/// starts empty.
		/// </summary>
		[LxElementCt("segregatedIndependentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<SubstituteCollateralCt> SegregatedIndependentAmounts { get; } = new List<SubstituteCollateralCt>();

		[LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<PartyCt> Parties { get; } = new List<PartyCt>();

		[LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<AccountCt> Accounts { get; } = new List<AccountCt>();
	}
} 
