/*
 * Models a collateral acceptance request as a response message with an optional agreed amount and
 * variation margin, required issuer and receiver party references, required assets, and repeating
 * independent amounts, parties and accounts.
 */
#pragma warning disable CS1591

using System.Collections.Generic;

using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("RequestCollateralAcceptance","http://www.fpml.org/FpML-5/reporting")]
	public class RequestCollateralAcceptanceCt : ResponseMessageCt {
		[LxElementCtAttribute("agreedAmount","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AgreedAmountCt? AgreedAmount {get;set;}
		[LxElementCtAttribute("variationMargin","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public ProposedCollateralCt? VariationMargin {get;set;}
		/// <summary>
		/// MinOccurs=1 members are non-nullable and start as new empty instances, so they are never
		/// null on a new object but still need their content filled in.
		/// </summary>
		[LxElementCtAttribute("marginCallIssuerPartyReference","http://www.fpml.org/FpML-5/reporting", MinOccurs=1, MaxOccurs=1)]
		public PartyReferenceCt MarginCallIssuerPartyReference {get;set;} = new PartyReferenceCt();
		[LxElementCtAttribute("marginCallReceiverPartyReference","http://www.fpml.org/FpML-5/reporting", MinOccurs=1, MaxOccurs=1)]
		public PartyReferenceCt MarginCallReceiverPartyReference {get;set;} = new PartyReferenceCt();
		/// <summary>
		/// A get-only list that starts empty; callers add ProposedCollateralCt items, the same type
		/// VariationMargin uses for a single value.
		/// </summary>
		[LxElementCtAttribute("segregatedIndependentAmount","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<ProposedCollateralCt> SegregatedIndependentAmounts { get; } = new List<ProposedCollateralCt>();
		[LxElementCtAttribute("assets","http://www.fpml.org/FpML-5/reporting", MinOccurs=1, MaxOccurs=1)]
		public AssetsCt Assets {get;set;} = new AssetsCt();
		/// <summary>
		/// The party and account lists hold full records, unlike the issuer and receiver members,
		/// which hold references.
		/// </summary>
		[LxElementCtAttribute("party","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<PartyCt> Parties { get; } = new List<PartyCt>();
		[LxElementCtAttribute("account","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<AccountCt> Accounts { get; } = new List<AccountCt>();
	}
}
