/*
 * Models the RequestMargin message of the FpML reporting namespace, adding the margin call's
 * content to CorrectableRequestMessageCt. Every scalar element is optional (MinOccurs = 0), so
 * each is a nullable property that stays null until set. The party and account elements may repeat
 * without limit and are held in get-only lists that start empty. The mapping attributes, not the
 * property names, fix each element's XML name and namespace.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

#nullable enable

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>Request margin for a margin call</summary> 
	[LxSimpleComplexTypeDefinition("RequestMargin", "http://www.fpml.org/FpML-5/reporting")] 
	public class RequestMarginCt: CorrectableRequestMessageCt {

		[LxElementCt("marginCallIssuerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public PartyReferenceCt? MarginCallIssuerPartyReference { get; set; }

		[LxElementCt("marginCallReceiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public PartyReferenceCt? MarginCallReceiverPartyReference { get; set; }

		[LxElementCt("creditSupportAgreement", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public CreditSupportAgreementCt? CreditSupportAgreement { get; set; }

		/// <summary>
		/// Typed as xs:Date through LxElementValue, so the date is stored as LxDateTime text
		/// content instead of a nested complex type like the neighbouring properties.
		/// </summary>
		[LxElementValue("valuationDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)] 

		public LxDateTime? ValuationDate { get; set; }

		[LxElementCt("baseCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public CurrencyCt? BaseCurrency { get; set; }

		[LxElementCt("markToMarket", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public MarkToMarketCt? MarkToMarket { get; set; }

		/// <summary>
		/// The element is named independentAmount while the held type is
		/// AggregatedIndependentAmountCt; the XML uses the attribute's name, not the property or
		/// type name.
		/// </summary>
		[LxElementCt("independentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public AggregatedIndependentAmountCt? IndependentAmount { get; set; }

		[LxElementCt("marginTerm", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public MarginTermCt? MarginTerm { get; set; }

		[LxElementCt("collateral", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public CollateralBalanceCt? Collateral { get; set; }

		[LxElementCt("marginRequirement", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public MarginRequirementCt? MarginRequirement { get; set; }

		[LxElementCt("marginCallResult", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public MarginCallResultCt? MarginCallResult { get; set; }

		[LxElementCt("expectedCollateral", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public ExpectedCollateralCt? ExpectedCollateral { get; set; }

		[LxElementCt("assets", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public AssetsCt? Assets { get; set; }

		/// <summary>
		/// Parties and Accounts are unbounded (MaxOccurs = int.MaxValue) and have no setter, so
		/// they must be filled in place rather than replaced.
		/// </summary>
		[LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<PartyCt> Parties { get; } = new List<PartyCt>();

		[LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<AccountCt> Accounts { get; } = new List<AccountCt>();
	}
} 
