using System;
using System.Numerics;
using System.Collections.Generic;
using System.ComponentModel;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>
	///		<para>A complextype to define references to cashflows associated with one or more payment dates</para>
	///	</summary>
	[LxSimpleComplexTypeDefinition("DateRelativeToPaymentDates", "http://www.fpml.org/FpML-5/reporting")]
	public class DateRelativeToPaymentDatesCt
	{
		/// <summary>
		/// MaxOccurs = int.MaxValue marks the element as unbounded. The list is created here and
		/// has no setter, so it is never null, and callers add references to it rather than assign
		/// a new list. An empty list stands for zero paymentDatesReference elements, which
		/// MinOccurs = 0 allows.
		/// </summary>
		[LxElementCt("paymentDatesReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PaymentDatesReferenceCt> PaymentDatesReferences { get; } = new List<PaymentDatesReferenceCt>();
	}

	/// <summary>
	///		<para>DateTimeListCt</para>
	///	</summary>
	[LxSimpleComplexTypeDefinition("DateTimeList", "http://www.fpml.org/FpML-5/reporting")]
	public class DateTimeListCt
	{
		/// <summary>
		/// Each LxDateTime item corresponds to one dateTime element typed xsd:dateTime. The same
		/// get-only, pre-created list pattern applies, so the collection starts empty rather than
		/// null.
		/// </summary>
		[LxElementValue("dateTime", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDateTime, MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<LxDateTime> DateTimes { get; } = new List<LxDateTime>();
	}

	/// <summary>
	/// A simple-content type: the LxValue property holds the element text and an attribute holds
	/// the scheme URI. DeclearReasonCt, DerivativeCalculationMethodCt and DeterminationMethodCt
	/// repeat this two-part shape.
	/// </summary>
	[LxSimpleComplexTypeDefinition("DayCountFraction", "http://www.fpml.org/FpML-5/reporting")]
	public class DayCountFractionCt
	{
		/// <summary>
		/// The empty namespace argument makes this an unqualified attribute. The Default URI is
		/// declared only on the attribute. The C# property has no initializer, so a freshly created
		/// instance holds null here until it is set.
		/// </summary>
		[LxAttribute("dayCountFractionScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default = "http://www.fpml.org/coding-scheme/day-count-fraction")]
		public string DayCountFractionScheme { get; set; }

		/// <summary>
		/// MaxLength is given as the string "255", not as a number. Value starts as an empty string
		/// rather than null, so reading it on a new instance returns "".
		/// </summary>
		[LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
		public string Value { get; set; } = "";
	}

	/// <summary>
	/// Every member is optional because each MinOccurs is 0. An instance can therefore carry any
	/// mix of effective date, reason and trade identifiers, including none at all.
	/// </summary>
	[LxSimpleComplexTypeDefinition("DeClear", "http://www.fpml.org/FpML-5/reporting")]
	public class DeClearCt
	{
		/// <summary>
		/// The schema type here is XsdDate rather than XsdDateTime, yet it is held in the same
		/// LxDateTime type. The nullable wrapper separates an absent element (null) from a present
		/// one.
		/// </summary>
		[LxElementValue("effectiveDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? EffectiveDate { get; set; }

		/// <summary>
		/// Reason is a class reference, so absence is plain null. No instance is created by
		/// default, unlike the TradeIdentifiers list below.
		/// </summary>
		[LxElementCt("reason", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public DeclearReasonCt Reason { get; set; }

		[LxElementCt("tradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PartyTradeIdentifierCt> TradeIdentifiers { get; } = new List<PartyTradeIdentifierCt>();
	}

	/// <summary>
	///		<para>DeclearReasonCt</para>
	///	</summary>
	[LxSimpleComplexTypeDefinition("DeclearReason", "http://www.fpml.org/FpML-5/reporting")]
	public class DeclearReasonCt
	{
		/// <summary>
		/// Follows the same rule as DayCountFractionCt: the Default on the attribute does not
		/// initialize the property, which starts as null.
		/// </summary>
		[LxAttribute("declearReasonScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default = "http://www.fpml.org/coding-scheme/declear-reason")]
		public string DeclearReasonScheme { get; set; }

		[LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
		public string Value { get; set; } = "";
	}

	/// <summary>
	/// Inherits all members of PricingStructureValuationCt and adds two optional elements: a base
	/// curve reference and a term curve of default probabilities.
	/// </summary>
	[LxSimpleComplexTypeDefinition("DefaultProbabilityCurve", "http://www.fpml.org/FpML-5/reporting")]
	public class DefaultProbabilityCurveCt : PricingStructureValuationCt
	{
		/// <summary>
		/// Points to another pricing structure through a reference type instead of embedding a
		/// whole curve.
		/// </summary>
		[LxElementCt("baseYieldCurve", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PricingStructureReferenceCt BaseYieldCurve { get; set; }

		[LxElementCt("defaultProbabilities", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TermCurveCt DefaultProbabilities { get; set; }
	}

	/// <summary>
	/// Inherits everything from PositionCt and adds one optional forceMatch element, which refers
	/// to a position through PositionReferenceCt.
	/// </summary>
	[LxSimpleComplexTypeDefinition("DefinePosition", "http://www.fpml.org/FpML-5/reporting")]
	public class DefinePositionCt : PositionCt
	{
		[LxElementCt("forceMatch", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PositionReferenceCt ForceMatch { get; set; }
	}

	/// <summary>
	/// Every member is optional. The flag-style criteria are bool?, so each has three states: null
	/// when the element is absent, and true or false when it is present. Complex criteria such as
	/// specifiedCurrency or maximumMaturity are class references and are null when absent.
	/// </summary>
	[LxSimpleComplexTypeDefinition("DeliverableObligations", "http://www.fpml.org/FpML-5/reporting")]
	public class DeliverableObligationsCt
	{
		[LxElementValue("accruedInterest", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? AccruedInterest { get; set; }

		/// <summary>
		/// Bound with LxValueType.Enum and XsdType.Enum to ObligationCategoryEnumEnum. The type is
		/// nullable for the same absent-or-present reason as the boolean flags.
		/// </summary>
		[LxElementValue("category", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
		public ObligationCategoryEnumEnum? Category { get; set; }

		[LxElementValue("notSubordinated", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? NotSubordinated { get; set; }

		[LxElementCt("specifiedCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public SpecifiedCurrencyCt SpecifiedCurrency { get; set; }

		[LxElementValue("notSovereignLender", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? NotSovereignLender { get; set; }

		[LxElementCt("notDomesticCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public NotDomesticCurrencyCt NotDomesticCurrency { get; set; }

		[LxElementValue("notDomesticLaw", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? NotDomesticLaw { get; set; }

		[LxElementValue("listed", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? Listed { get; set; }

		[LxElementValue("notContingent", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? NotContingent { get; set; }

		[LxElementValue("notDomesticIssuance", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? NotDomesticIssuance { get; set; }

		/// <summary>
		/// AssignableLoan and ConsentRequiredLoan share PCDeliverableObligationCharacCt. Two
		/// separate properties keep their element names distinct.
		/// </summary>
		[LxElementCt("assignableLoan", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PCDeliverableObligationCharacCt AssignableLoan { get; set; }

		[LxElementCt("consentRequiredLoan", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PCDeliverableObligationCharacCt ConsentRequiredLoan { get; set; }

		/// <summary>
		/// DirectLoanParticipation and IndirectLoanParticipation, further down, both use
		/// LoanParticipationCt and differ only in element name.
		/// </summary>
		[LxElementCt("directLoanParticipation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public LoanParticipationCt DirectLoanParticipation { get; set; }

		[LxElementValue("transferable", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? Transferable { get; set; }

		[LxElementCt("maximumMaturity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PeriodCt MaximumMaturity { get; set; }

		[LxElementValue("acceleratedOrMatured", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? AcceleratedOrMatured { get; set; }

		[LxElementValue("notBearer", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? NotBearer { get; set; }

		[LxElementValue("fullFaithAndCreditObLiability", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? FullFaithAndCreditObLiability { get; set; }

		[LxElementValue("generalFundObligationLiability", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? GeneralFundObligationLiability { get; set; }

		[LxElementValue("revenueObligationLiability", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? RevenueObligationLiability { get; set; }

		[LxElementCt("indirectLoanParticipation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public LoanParticipationCt IndirectLoanParticipation { get; set; }

		/// <summary>
		/// Excluded and OthReferenceEntityObligations are free xsd:string text, null when the
		/// element is absent.
		/// </summary>
		[LxElementValue("excluded", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdString, MinOccurs = 0, MaxOccurs = 1)]
		public string Excluded { get; set; }

		[LxElementValue("othReferenceEntityObligations", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdString, MinOccurs = 0, MaxOccurs = 1)]
		public string OthReferenceEntityObligations { get; set; }
	}

	/// <summary>
	/// <para>
	/// A denominator term of a formula.
	/// </para>
	/// </summary>
	[LxSimpleComplexTypeDefinition("DenominatorTerm", "http://www.fpml.org/FpML-5/reporting")]
	public class DenominatorTermCt
	{
		/// <summary>
		/// Both members are optional, so a denominator with neither element set holds only nulls.
		/// </summary>
		[LxElementCt("weightedPartial", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public WeightedPartialDerivativeCt WeightedPartial { get; set; }

		/// <summary>
		/// xsd:nonNegativeInteger has no upper bound, which is why the type is BigInteger? and not
		/// int. Null means the power element is absent.
		/// </summary>
		[LxElementValue("power", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdNonNegativeInteger, MinOccurs = 0, MaxOccurs = 1)]
		public BigInteger? Power { get; set; }
	}

	/// <summary>
	/// Inherits from UnderlyingAssetCt. Term and paymentFrequency both reuse PeriodCt and are told
	/// apart only by element name.
	/// </summary>
	[LxSimpleComplexTypeDefinition("Deposit", "http://www.fpml.org/FpML-5/reporting")]
	public class DepositCt : UnderlyingAssetCt
	{
		[LxElementCt("term", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PeriodCt Term { get; set; }

		[LxElementCt("paymentFrequency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PeriodCt PaymentFrequency { get; set; }

		/// <summary>
		/// Embeds the simple-content DayCountFractionCt declared above, so the value and its scheme
		/// attribute stay together in one object.
		/// </summary>
		[LxElementCt("dayCountFraction", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public DayCountFractionCt DayCountFraction { get; set; }
	}

	/// <summary>
	///		<para>DerivativeCalculationMethodCt</para>
	///	</summary>
	[LxSimpleComplexTypeDefinition("DerivativeCalculationMethod", "http://www.fpml.org/FpML-5/reporting")]
	public class DerivativeCalculationMethodCt
	{
		[LxAttribute("derivativeCalculationMethodScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default = "http://www.fpml.org/coding-scheme/derivative-calculation-method")]
		public string DerivativeCalculationMethodScheme { get; set; }

		[LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
		public string Value { get; set; } = "";
	}

	/// <summary>
	///		<para>Defines how the derviative is calculated</para>
	///	</summary>
	[LxSimpleComplexTypeDefinition("DerivativeCalculationProcedure", "http://www.fpml.org/FpML-5/reporting")]
	public class DerivativeCalculationProcedureCt
	{
		[LxElementCt("method", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public DerivativeCalculationMethodCt Method { get; set; }

		/// <summary>
		/// xsd:decimal maps to BigDecimal? so that precision beyond System.Decimal can be held.
		/// Null means no perturbationAmount element is present.
		/// </summary>
		[LxElementValue("perturbationAmount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? PerturbationAmount { get; set; }

		[LxElementValue("averaged", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? Averaged { get; set; }

		[LxElementCt("perturbationType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PerturbationTypeCt PerturbationType { get; set; }

		/// <summary>
		/// Here derivativeFormula is a plain string, not the DerivativeFormulaCt class declared
		/// below.
		/// </summary>
		[LxElementValue("derivativeFormula", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdString, MinOccurs = 0, MaxOccurs = 1)]
		public string DerivativeFormula { get; set; }

		[LxElementCt("replacementMarketInput", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PricingStructureReferenceCt ReplacementMarketInput { get; set; }
	}

	/// <summary>
	/// Pairs one FormulaTermCt with one DenominatorTermCt. Either one may be absent.
	/// </summary>
	[LxSimpleComplexTypeDefinition("DerivativeFormula", "http://www.fpml.org/FpML-5/reporting")]
	public class DerivativeFormulaCt
	{
		[LxElementCt("term", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public FormulaTermCt Term { get; set; }

		[LxElementCt("denominatorTerm", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public DenominatorTermCt DenominatorTerm { get; set; }
	}

	/// <summary>
	///		<para>DerivedValuationScenarioCt</para>
	///	</summary>
	[LxSimpleComplexTypeDefinition("DerivedValuationScenario", "http://www.fpml.org/FpML-5/reporting")]
	public class DerivedValuationScenarioCt
	{
		/// <summary>
		/// Typed XsdId, so by XML Schema ID rules this is the kind of value that XsdIdRef
		/// attributes, such as DeterminationMethodReferenceCt.Href, name.
		/// </summary>
		[LxAttribute("id", "", LxValueType.Value, XsdType.XsdId)]
		public string Id { get; set; }

		[LxElementValue("name", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdString, MinOccurs = 0, MaxOccurs = 1)]
		public string Name { get; set; }

		/// <summary>
		/// Refers to another scenario through ValuationScenarioReferenceCt instead of nesting it.
		/// </summary>
		[LxElementCt("baseValuationScenario", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ValuationScenarioReferenceCt BaseValuationScenario { get; set; }

		[LxElementCt("valuationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IdentifiedDateCt ValuationDate { get; set; }

		[LxElementCt("marketReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public MarketReferenceCt MarketReference { get; set; }

		/// <summary>
		/// The list of shifts is unbounded and starts empty. Callers add PricingParameterShiftCt
		/// items to it, since the property has no setter.
		/// </summary>
		[LxElementCt("shift", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PricingParameterShiftCt> Shifts { get; } = new List<PricingParameterShiftCt>();
	}

	[LxSimpleComplexTypeDefinition("DeterminationMethod", "http://www.fpml.org/FpML-5/reporting")]
	public class DeterminationMethodCt
	{
		[LxAttribute("determinationMethodScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default = "http://www.fpml.org/coding-scheme/determination-method")]
		public string DeterminationMethodScheme { get; set; }

		/// <summary>
		/// Unlike the other simple-content types in this file, this one carries an XsdId attribute
		/// alongside its scheme, so other elements can reference it.
		/// </summary>
		[LxAttribute("id", "", LxValueType.Value, XsdType.XsdId)]
		public string Id { get; set; }

		[LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
		public string Value { get; set; } = "";
	}

	/// <summary>
	///		<para>DeterminationMethodReferenceCt</para>
	///	</summary>
	[LxSimpleComplexTypeDefinition("DeterminationMethodReference", "http://www.fpml.org/FpML-5/reporting")]
	public class DeterminationMethodReferenceCt : ReferenceCt
	{
		/// <summary>
		/// Href is the only member in the file marked Required = true. It starts as "" instead of
		/// null. The base type is ReferenceCt.
		/// </summary>
		[LxAttribute("href", "", LxValueType.Value, XsdType.XsdIdRef, Required = true)]
		public string Href { get; set; } = "";
	}

	/// <summary>
	/// The base of the leg chain. IsAbstract = true on the type attribute matches the C# abstract
	/// modifier, so every instance is of some derived class.
	/// </summary>
	[LxSimpleComplexTypeDefinition("DirectionalLeg", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
	public abstract class DirectionalLegCt : LegCt
	{
		/// <summary>
		/// Payer and receiver each have a party reference and an account reference, and all four
		/// are optional.
		/// </summary>
		[LxElementCt("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt PayerPartyReference { get; set; }

		[LxElementCt("payerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AccountReferenceCt PayerAccountReference { get; set; }

		[LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt ReceiverPartyReference { get; set; }

		[LxElementCt("receiverAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AccountReferenceCt ReceiverAccountReference { get; set; }

		/// <summary>
		/// Unlike DeClearCt's LxDateTime?, the leg dates here are AdjustableOrRelativeDateCt
		/// objects, and they are null when absent.
		/// </summary>
		[LxElementCt("effectiveDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AdjustableOrRelativeDateCt EffectiveDate { get; set; }

		[LxElementCt("terminationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AdjustableOrRelativeDateCt TerminationDate { get; set; }

		/// <summary>
		/// Unbounded list of leg identifiers. It is pre-created and get-only, like the other lists
		/// in this file.
		/// </summary>
		[LxElementCt("legIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<LegIdentifierCt> LegIdentifiers { get; } = new List<LegIdentifierCt>();
	}

	/// <summary>
	/// The second level of the chain: it keeps every DirectionalLegCt member and adds the underlyer
	/// and settlement details.
	/// </summary>
	[LxSimpleComplexTypeDefinition("DirectionalLegUnderlyer", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
	public abstract class DirectionalLegUnderlyerCt : DirectionalLegCt
	{
		[LxElementCt("underlyer", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public UnderlyerCt Underlyer { get; set; }

		/// <summary>
		/// A nullable enum bound through LxValueType.Enum. Null means no settlementType element is
		/// present.
		/// </summary>
		[LxElementValue("settlementType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
		public SettlementTypeEnumEnum? SettlementType { get; set; }

		[LxElementCt("settlementDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AdjustableOrRelativeDateCt SettlementDate { get; set; }

		/// <summary>
		/// SettlementAmount (MoneyCt) and SettlementCurrency (CurrencyCt) are independent optional
		/// elements. Nothing here ties one to the other.
		/// </summary>
		[LxElementCt("settlementAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public MoneyCt SettlementAmount { get; set; }

		[LxElementCt("settlementCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CurrencyCt SettlementCurrency { get; set; }

		[LxElementCt("fxFeature", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public FxFeatureCt FxFeature { get; set; }
	}

	/// <summary>
	/// <para>
	/// The base definition of a directional stream which has a valuation element.
	/// </para>
	/// </summary>
	[LxSimpleComplexTypeDefinition("DirectionalLegUnderlyerValuation", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
	public abstract class DirectionalLegUnderlyerValuationCt : DirectionalLegUnderlyerCt
	{
		/// <summary>
		/// The third level adds only this equity valuation to the settlement members inherited from
		/// DirectionalLegUnderlyerCt.
		/// </summary>
		[LxElementCt("valuation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public EquityValuationCt Valuation { get; set; }
	}
}
