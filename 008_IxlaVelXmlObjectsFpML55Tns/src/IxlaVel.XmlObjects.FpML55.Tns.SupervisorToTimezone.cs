using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region classes for complex type supervisorRegistration
	/// <summary>
	/// The information necessary to uniquely identify a supervisor registration for a given party.
	/// &lt;p&gt; Note that an entity may have multiple supervisor registrations - in this case the
	/// regulator identifier, party identifier and supervisory body will be the same across instances
	/// with the registration number being that which is unique to the registration.
	/// 
	/// </summary>
	[LxSimpleComplexTypeDefinition("SupervisorRegistration", "http://www.fpml.org/FpML-5/reporting")]
	public class SupervisorRegistrationCt
	{

		/// <summary>
		/// Supervisor registration number.
		/// </summary>
		[LxElementCt("registrationNumber", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public RegulatorIdCt RegistrationNumber { get; set; }

		/// <summary>
		/// Required element: MinOccurs is 1, so the property starts as a new SupervisoryBodyCt and
		/// is never null after construction. Assigning null would leave a mandatory element with
		/// nothing to write.
		/// </summary>
		[LxElementCt("supervisoryBody", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 1, MaxOccurs = 1)]
		public SupervisoryBodyCt SupervisoryBody { get; set; } = new SupervisoryBodyCt();
	}
	#endregion


	#region classes for complex type supervisoryBody
	/// <summary>
	/// A supervisory body identifier.
	/// </summary>
	[LxSimpleComplexTypeDefinition("SupervisoryBody", "http://www.fpml.org/FpML-5/reporting")]
	public class SupervisoryBodyCt
	{

		/// <summary>
		/// A required scheme for the validin values of each supervisoryBody.
		/// </summary>
		[LxAttribute("supervisoryBodyScheme", "", LxValueType.Value, XsdType.XsdAnyURI, Default = "http://www.fpml.org/coding-scheme/supervisory-body")]
		public string SupervisoryBodyScheme  { get; set; }

		/// <summary>
		/// The text content of the supervisoryBody element, declared as xs:normalizedString with
		/// MaxLength 255. It starts as an empty string rather than null because this value is
		/// always written as element content; the scheme attribute beside it is what qualifies the
		/// code.
		/// </summary>
		[LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
		public string Value  { get; set; } = "";
	}
	#endregion


	#region classes for complex type swapAdditionalTerms

	/// <summary>
	/// Holds additional terms for variant swaps. Its only element is an optional bond reference, so
	/// an instance with nothing set carries no data beyond the empty element itself.
	/// </summary>
	[LxSimpleComplexTypeDefinition("SwapAdditionalTerms", "http://www.fpml.org/FpML-5/reporting")]
	public class SwapAdditionalTermsCt
	{

		/// <summary>
		/// Provides the credit seniority and maturity date of the obligation(s) which will be
		/// delivered upon a credit event. This allows the maturity date of the fixed cash flow
		/// stream for physically settled index swaps to be consistent with the maturity of the
		/// unsettled reference obligation in the index. This element may contain a plurality of items
		/// if there are multiple deliverable obligations that will settle a credit event, e.g. the
		/// reference entity has one maturity in their subordinated debt and another maturity in
		/// their senior debt. Need to consider whether to resolve this by creating a new currency
		/// denominated reference entity type.
		/// </summary>
		[LxElementCt("bondReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public BondReferenceCt BondReference { get; set; }
	}
	#endregion


	#region classes for complex type swap
	/// <summary>
	/// Definition of a vanilla (fixed-float or float-float) interest rate swap.
	/// </summary>
	[LxSimpleComplexTypeDefinition("Swap", "http://www.fpml.org/FpML-5/reporting")]
	public class SwapCt : ProductCt
	{

		/// <summary>
		/// The mutual right to terminate early under certain conditions.
		/// </summary>
		[LxElementCt("earlyTerminationProvision", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public EarlyTerminationProvisionCt EarlyTerminationProvision { get; set; }

		/// <summary>
		/// Under a Cancelable Provision, the party specified as the &quot;canceller&quot; has the
		/// right (but not the obligation) to terminate the Swap prior to its scheduled Termination
		/// Date. The payment specified under &quot;compensation&quot; will be paid by the other
		/// party to the canceller on specified exercise dates. If there are multiple cancelable
		/// provisions, repeat this structure more than once.
		/// &lt;p&gt;In an interest rate swaption transaction the party who is referenced as
		/// &quot;the canceller&quot; is the underlying Swap, and so is the writer of the Swaption.
		/// In an interest rate swap transaction described using the FpML 3-party
		/// Swaption model this concept can be used to apply like the one for a &quot;canceller&quot;
		/// specified in a Cancelable Provision.
		/// 
		/// </summary>
		[LxElementCt("cancelableProvision", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CancelableProvisionCt CancelableProvision { get; set; }

		/// <summary>
		/// Under an Extendible Provision, the side (i.e. floatingRatePayer or fixedRatePayer) has
		/// the right (but not the obligation) to extend the Swap to a Termination Date later than
		/// the Scheduled Termination Date specified in the Transaction. The swap change, specified
		/// under &quot;ExtendibleSwapProvision,&quot; will be paid once on the swap change payment
		/// date. If there are multiple extendible provisions, repeat this structure more than
		/// once.
		/// </summary>
		[LxElementCt("extendibleProvision", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ExtendibleProvisionCt ExtendibleProvision { get; set; }

		/// <summary>
		/// Defines the provisions for variant swaps including variations such as FpL swap
		/// and a BTP. To specify an FpL swap the &quot;BondReference&quot; should be
		/// populated with the ISIN and issuer of the FpL swap.
		/// </summary>
		[LxElementCt("additionalTerms", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public SwapAdditionalTermsCt AdditionalTerms { get; set; }

		/// <summary>
		/// A swap stream is a sequence of payments made by one of the parties to the swap,
		/// calculated according to a common formula. In a fixed-floating swap there are two such
		/// streams: one where the payments are calculated according to a fixed interest rate, and
		/// another where the payments are calculated according to a floating interest rate (i.e. a
		/// short term interest rate (STIR) such as LIBOR). However there may be certain STIR-STIR
		/// swaps that have more than fix streams.
		/// &lt;p&gt;
		/// Normally two swap streams will be provided, although an arbitrary number may be
		/// provided. Different types of swaps will define further constraints over the characteristics
		/// of swap streams. For example an overnight indexed swap will define that the floating rate
		/// cashflow frequency is equal to 1 day.
		/// </summary>
		[LxElementCt("swapStream", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<InterestRateStreamCt> SwapStreams { get; } = new List<InterestRateStreamCt>();

		/// <summary>
		/// If an additional payment is specified in a swap definition it is specified as a FpML
		/// payment object. This has the same semantics as the Payment object in the parent
		/// Product object. This element is recurring in the complex type definition, so it may be
		/// repeated as many times as necessary.
		/// &lt;p&gt;Additional payments are distinct from &quot;initial&quot; and
		/// &quot;final&quot; payments in that these types of payment are the payment(s) that
		/// transfer principal amounts in the swap definition. Via this mechanism any premium
		/// payments can be specified in a unified fashion.
		/// </summary>
		[LxElementCt("additionalPayment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PaymentCt> AdditionalPayments { get; } = new List<PaymentCt>();
	}
	#endregion


	#region classes for complex type swapCurveValuation
	/// <summary>
	/// A FRA valuation method.
	/// </summary>
	[LxSimpleComplexTypeDefinition("SwapCurveValuation", "http://www.fpml.org/FpML-5/reporting")]
	public class SwapCurveValuationCt
	{

		/// <summary>
		/// 
		/// Indicates the floating rate index of the swap curve to be produced.
		/// 
		/// </summary>
		[LxElementCt("floatingRateIndex", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public FloatingRateIndexCt FloatingRateIndex { get; set; }

		/// <summary>
		/// 
		/// a tenor for the underlying index on which to build the swap curve could be complex
		/// e.g. 6x18M, or specified in a reference year partofDay being a matrix from an index
		/// provider
		/// 
		/// </summary>
		[LxElementCt("indexTenor", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PeriodCt IndexTenor { get; set; }

		/// <summary>
		/// 
		/// A spread added to the points on the curve; main purpose is when the number of dates
		/// is set to one.
		/// 
		/// </summary>
		[LxElementValue("spread", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? Spread { get; set; }

		/// <summary>
		/// Indicates the side for use in determining the rate to be used when forming the FRA curve.
		/// </summary>
		[LxElementValue("side", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
		public QuotationSideEnumEnum? Side { get; set; }
	}
	#endregion


	#region classes for complex type swaptionAdjustedDates
	/// <summary>
	/// A set of dates pertaining to the changing of a swaption transaction. Start Date was
	/// not an element since it is not needed for a swap.
	/// </summary>
	[LxSimpleComplexTypeDefinition("SwaptionAdjustedDates", "http://www.fpml.org/FpML-5/reporting")]
	public class SwaptionAdjustedDatesCt
	{

		/// <summary>
		/// Unadjusted and adjusted date for a Bermuda style option. If an exercise event is included then a cash/physical settlement date must be populated.
		/// </summary>
		[LxElementCt("exerciseEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<ExerciseEventCt> ExerciseEvents { get; } = new List<ExerciseEventCt>();
	}
	#endregion


	#region classes for complex type swaption
	/// <summary>
	/// Definition of an interest rate swap option transaction.
	/// </summary>
	[LxSimpleComplexTypeDefinition("Swaption", "http://www.fpml.org/FpML-5/reporting")]
	public class SwaptionCt : ProductCt
	{

		/// <summary>
		/// A reference to the party that is the buyer of the swaption, i.e. designated as the
		/// buyer for regulatory purposes, or who has paid the premium in return for receiving the
		/// right for the option to be exercised.
		/// </summary>
		[LxElementCt("buyerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt BuyerPartyReference { get; set; }

		/// <summary>
		/// A reference to an account relating to the buyer of the swaption.
		/// </summary>
		[LxElementCt("buyerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AccountReferenceCt BuyerAccountReference { get; set; }

		/// <summary>
		/// A reference to the party that is the seller of the swaption, i.e. designated as the
		/// seller for regulatory purposes, or who has received the premium in return for granting the
		/// right for the option to be exercised.
		/// </summary>
		[LxElementCt("sellerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt SellerPartyReference { get; set; }

		/// <summary>
		/// A reference to an account relating to the seller of the swaption.
		/// </summary>
		[LxElementCt("sellerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AccountReferenceCt SellerAccountReference { get; set; }

		/// <summary>
		/// Identifies whether the Swaption Buyer is a &quot;Payer&quot; or a
		/// &quot;Receiver&quot;.
		/// </summary>
		[LxElementValue("optionType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
		public SwaptionTypeEnumEnum? OptionType { get; set; }

		/// <summary>
		/// Wrapper for the different exercise types. This just includes European, Bermudan and
		/// American exercises since they are the types of exercise allowed under the 2000 ISDA.
		/// </summary>
		[LxElementSubstGrp(new Type[] { typeof(AmericanExerciseElm), typeof(BermudaExerciseElm), typeof(EuropeanExerciseElm) }, MinOccurs = 0, MaxOccurs = 1)]
		public ExerciseCt Exercise { get; set; }

		/// <summary>
		/// Specifies the parties that will exercise this Swaption for Physically Settled Swaptions or Cash Settlement.
		/// </summary>
		[LxElementCt("exerciseProcedure", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ExerciseProcedureCt ExerciseProcedure { get; set; }

		/// <summary>
		/// Used to specify the calculation agent for cash settlement determination. May be independent of the &quot;regular&quot; uses of this element.
		/// </summary>
		[LxElementCt("calculationAgent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CalculationAgentCt CalculationAgent { get; set; }

		/// <summary>
		/// Used to specify the parameters for a Cash Settled Swaption. Must omit if PhysicalSettlement exists, and vice versa.
		/// </summary>
		[LxElementCt("cashSettlement", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CashSettlementCt CashSettlement { get; set; }

		/// <summary>
		/// Used to specify Parameters for a Physically Settled Swaption. Must omit if CashSettlement exists, and vice versa.
		/// </summary>
		[LxElementCt("physicalSettlement", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public SwaptionPhysicalSettlementCt PhysicalSettlement { get; set; }

		/// <summary>
		/// Used to specify that the underlyer is a &quot;straddle&quot; (2 swaps, one payer, one receiver).
		/// </summary>
		[LxElementValue("swaptionStraddle", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? SwaptionStraddle { get; set; }

		/// <summary>
		/// Used to specify various adjusted dates for a Swaption.
		/// </summary>
		[LxElementCt("swaptionAdjustedDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public SwaptionAdjustedDatesCt SwaptionAdjustedDates { get; set; }

		/// <summary>
		/// The underlying swap.
		/// </summary>
		[LxElementCt("swap", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public SwapCt Swap { get; set; }

		/// <summary>
		/// 
		/// Premium payments in respect of the option.
		/// Please note that this element is recurring, so it may be repeated as many times as necessary.
		/// 
		/// </summary>
		[LxElementCt("premium", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PaymentCt> Premiums { get; } = new List<PaymentCt>();
	}
	#endregion


	#region classes for complex type swaptionPhysicalSettlement
	/// <summary>
	/// Used to specify parameters for cleared physically settled Swaptions.
	/// </summary>
	[LxSimpleComplexTypeDefinition("SwaptionPhysicalSettlement", "http://www.fpml.org/FpML-5/reporting")]
	public class SwaptionPhysicalSettlementCt
	{

		/// <summary>
		/// Used to determine if the Swaption settles through physical settlement processes through a Central Counterparty (CCP).
		/// </summary>
		[LxElementValue("clearedPhysicalSettlement", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? ClearedPhysicalSettlement { get; set; }
	}
	#endregion


	#region classes for complex type telephoneNumber
	/// <summary>
	/// Defines a telephone number; it may designate itself as being of a particular type (fax, private, business, etc.).
	/// </summary>
	[LxSimpleComplexTypeDefinition("TelephoneNumber", "http://www.fpml.org/FpML-5/reporting")]
	public class TelephoneNumberCt
	{

		/// <summary>
		/// 
		/// The type of the telephone. If specified, it must be one of the following 
		/// Fax, Business, Other, Mobile, Private
		/// 
		/// </summary>
		[LxElementValue("type", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
		public TelephoneTypeEnumEnum? Type { get; set; }

		/// <summary>
		/// 
		/// The telephone number.
		/// The expected format is that of the ITU E.164 numbering plan set up by the International Telephony Union. 
		/// However, implementers may accept non-E.164 formats of their choice, according to local market conventions, such as the North-American dialing plan.
		/// 
		/// </summary>
		[LxElementValue("number", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdString, MinOccurs = 0, MaxOccurs = 1)]
		public string Number { get; set; }
	}
	#endregion


	#region classes for complex type termCurve
	/// <summary>
	/// Implementations of this should be derived union types that have more
	/// explicit definitions, as defined by the 'definition' property.
	/// </summary>
	[LxSimpleComplexTypeDefinition("TermCurve", "http://www.fpml.org/FpML-5/reporting")]
	public class TermCurveCt
	{

		/// <summary>
		/// Optional interpolation method applied between the points of this curve. When it is null,
		/// the element is simply absent from the XML.
		/// </summary>
		[LxElementCt("interpolationMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public InterpolationMethodCt InterpolationMethod { get; set; }

		/// <summary>
		/// 
		/// Explicitly allow, or disallow, linear extrapolation to be used when choosing a point that is outside the curve.
		/// NOTE: Linear or Log-Linear extrapolation to be used if permitted when choosing a point that is outside of the curve.
		/// Weird behaviour may result with linear extrapolation, for example it is possible to extrapolate to negative values.
		/// 
		/// </summary>
		[LxElementValue("extrapolationPermitted", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? ExtrapolationPermitted { get; set; }

		/// <summary>
		/// Read-only collection, created empty and never null. Callers add points to it and do not
		/// replace it. MaxOccurs is int.MaxValue, so the number of point elements is unbounded, and
		/// an empty list writes no point elements at all.
		/// </summary>
		[LxElementCt("point", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<TermPointCt> Points { get; } = new List<TermPointCt>();
	}
	#endregion


	#region classes for complex type termDeposit
	/// <summary>
	/// 
	/// Represents the financial details of a term deposit.
	/// 
	/// </summary>
	[LxSimpleComplexTypeDefinition("TermDeposit", "http://www.fpml.org/FpML-5/reporting")]
	public class TermDepositCt : ProductCt
	{

		/// <summary>
		/// Optional reference to the paying party. It goes together with PayerAccountReference,
		/// which names an account relating to that same party.
		/// </summary>
		[LxElementCt("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt PayerPartyReference { get; set; }

		/// <summary>
		/// Optional account reference for the payer side. Leaving it null omits the element from
		/// the output.
		/// </summary>
		[LxElementCt("payerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AccountReferenceCt PayerAccountReference { get; set; }

		/// <summary>
		/// Optional reference to the receiving party. It mirrors the payer pair above it.
		/// </summary>
		[LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt ReceiverPartyReference { get; set; }

		/// <summary>
		/// Optional account reference for the receiver side. Leaving it null omits the element from
		/// the output.
		/// </summary>
		[LxElementCt("receiverAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AccountReferenceCt ReceiverAccountReference { get; set; }

		/// <summary>
		/// The start date of the term deposit.
		/// </summary>
		[LxElementValue("startDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? StartDate { get; set; }

		/// <summary>
		/// The maturity/end date of the term deposit.
		/// </summary>
		[LxElementValue("maturityDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? MaturityDate { get; set; }

		/// <summary>
		/// Tenor given as an enumerated name. TenorPeriod below expresses the tenor as a period,
		/// and both are optional here.
		/// </summary>
		[LxElementValue("tenorName", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
		public FxTenorPeriodEnumEnum? TenorName { get; set; }

		/// <summary>
		/// Tenor given as a period. Nothing in this class forces exactly one of TenorName or
		/// TenorPeriod to be set.
		/// </summary>
		[LxElementCt("tenorPeriod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PeriodCt TenorPeriod { get; set; }

		/// <summary>
		/// The deposited amount, typed as positive money. Per the Interest summary, it is read as a
		/// negative cash flow when viewed alongside the interest.
		/// </summary>
		[LxElementCt("principal", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PositiveMoneyCt Principal { get; set; }

		/// <summary>
		/// A positive number representing a percentage, e.g. 5 per cent is represented by 0.05.
		/// </summary>
		[LxElementValue("fixedRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1, MinExclusive = "0")]
		public BigDecimal? FixedRate { get; set; }

		/// <summary>
		/// Optional day count fraction used with FixedRate. Leaving it null omits the element from
		/// the output.
		/// </summary>
		[LxElementCt("dayCountFraction", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public DayCountFractionCt DayCountFraction { get; set; }

		/// <summary>
		/// An element that can be used to specify features of the term deposit. Examples of features may include dual currency deposits or callable deposits.
		/// </summary>
		[LxElementCt("features", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TermDepositFeaturesCt Features { get; set; }

		/// <summary>
		/// 
		/// The amount of interest payable.
		/// Note that if you think of Principal and InterestAmount as being the cash-flows on the Term Deposit, then Principal is a negative amount.
		/// 
		/// </summary>
		[LxElementCt("interest", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public MoneyCt Interest { get; set; }

		/// <summary>
		/// Provides a generic mechanism to express a hybrid payment stream.
		/// </summary>
		[LxElementCt("payment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PaymentCt> Payments { get; } = new List<PaymentCt>();
	}
	#endregion


	#region classes for complex type termDepositFeatures
	/// <summary>
	/// An aggregator of various features that can be attached to the term deposit structure.
	/// </summary>
	[LxSimpleComplexTypeDefinition("TermDepositFeatures", "http://www.fpml.org/FpML-5/reporting")]
	public class TermDepositFeaturesCt
	{

		/// <summary>
		/// Only the dual currency feature is modelled here, and it is optional. A features element
		/// with this property null carries no data.
		/// </summary>
		[LxElementCt("dualCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public DualCurrencyFeatureCt DualCurrency { get; set; }
	}
	#endregion


	#region classes for complex type terminatingEvent

	/// <summary>
	/// A scheme-qualified code naming a terminating event. It follows the same attribute-plus-text
	/// shape as SupervisoryBodyCt.
	/// </summary>
	[LxSimpleComplexTypeDefinition("TerminatingEvent", "http://www.fpml.org/FpML-5/reporting")]
	public class TerminatingEventCt
	{

		/// <summary>
		/// Optional xs:anyURI attribute whose schema Default points to the terminating-event coding
		/// scheme. The property itself starts null rather than holding that URI.
		/// </summary>
		[LxAttribute("terminatingEventScheme", "", LxValueType.Value, XsdType.XsdAnyURI, Default = "http://www.fpml.org/coding-scheme/terminating-event")]
		public string TerminatingEventScheme  { get; set; }

		/// <summary>
		/// The event code as text content, xs:normalizedString with MaxLength 255. It starts as an
		/// empty string so the value is never null.
		/// </summary>
		[LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
		public string Value  { get; set; } = "";
	}
	#endregion


	#region classes for complex type terminatingEventsReport

	/// <summary>
	/// A notification message that reports option expiries and trade maturities. It inherits from
	/// NotificationMessageCt, and the elements below are added after the inherited ones.
	/// </summary>
	[LxSimpleComplexTypeDefinition("TerminatingEventsReport", "http://www.fpml.org/FpML-5/reporting")]
	public class TerminatingEventsReportCt : NotificationMessageCt
	{

		/// <summary>
		/// The business date as of which this report is generated.
		/// </summary>
		[LxElementCt("asOfDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IdentifiedDateCt AsOfDate { get; set; }

		/// <summary>
		/// Contents of the report. Specifies if the report is full or partial.
		/// </summary>
		[LxElementCt("reportContents", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ReportContentsCt ReportContents { get; set; }

		/// <summary>
		/// The starting date time for which the report applies (if the report is partial).
		/// </summary>
		[LxElementValue("fromDateTime", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDateTime, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? FromDateTime { get; set; }

		/// <summary>
		/// The ending date time for which the report applies (if the report is partial).
		/// </summary>
		[LxElementValue("toDateTime", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDateTime, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? ToDateTime { get; set; }

		/// <summary>
		/// One or more Option Expiries, or cash settlement dates on which a outcome might need to be made. The status of Option Expiry events is reported here.
		/// </summary>
		[LxElementCt("optionExpiry", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<OptionExpiryBaseCt> OptionExpiries { get; } = new List<OptionExpiryBaseCt>();

		/// <summary>
		/// One or more Trade Maturities, with an outcome needing to be made. The status of Trade Maturity events is reported here.
		/// </summary>
		[LxElementCt("tradeMaturity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<TradeMaturityCt> TradeMaturities { get; } = new List<TradeMaturityCt>();

		/// <summary>
		/// Read-only list, created empty. It holds party definitions that references inside the
		/// reported events may point to.
		/// </summary>
		[LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PartyCt> Parties { get; } = new List<PartyCt>();

		/// <summary>
		/// Read-only list, created empty. It holds account definitions that account references may
		/// point to.
		/// </summary>
		[LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<AccountCt> Accounts { get; } = new List<AccountCt>();
	}
	#endregion


	#region classes for complex type termPoint
	/// <summary>
	/// A termPoint that represents a point on a price curve.
	/// &lt;p&gt;
	/// It is an element of a AssetTermCurve quote.
	/// &lt;p&gt; If the unit of measure is not expressed using the Asset Definition, or an existing Unit of Measure scheme, then extend the unit type to give the full definition any price will be expressed in.
	/// </summary>
	[LxSimpleComplexTypeDefinition("TermPoint", "http://www.fpml.org/FpML-5/reporting")]
	public class TermPointCt
	{
		/// <summary>
		/// The id must a valid xml id, its common to make the id process the following date format to be of the form: T20130721224150
		/// </summary>
		[LxAttribute("id", "", LxValueType.Value, XsdType.XsdID)]
		public string Id  { get; set; }

		/// <summary>
		/// Position of this point on the curve, given as an absolute date or a tenor through
		/// TimeDimensionCt.
		/// </summary>
		[LxElementCt("term", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TimeDimensionCt Term { get; set; }

		/// <summary>
		/// Bid price, an optional xs:decimal held as BigDecimal so the decimal scale is kept. It
		/// has no range restriction, so negative values are accepted.
		/// </summary>
		[LxElementValue("bid", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? Bid { get; set; }

		/// <summary>
		/// Mid price. Like bid and ask it is optional, and nothing here requires any one of the
		/// three to be present.
		/// </summary>
		[LxElementValue("mid", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? Mid { get; set; }

		/// <summary>
		/// Ask price, an optional xs:decimal. No ordering against Bid is enforced in this class.
		/// </summary>
		[LxElementValue("ask", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? Ask { get; set; }

		/// <summary>
		/// Spread value at this point, an optional xs:decimal. Unlike FixedRate, it has no minimum
		/// bound.
		/// </summary>
		[LxElementValue("spreadValue", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? SpreadValue { get; set; }

		/// <summary>
		/// An  optional reference to the definition that is used to describe the price and the unit of measure.
		/// </summary>
		[LxElementCt("definition", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AssetReferenceCt Definition { get; set; }
	}
	#endregion


	#region classes for complex type threshold
	/// <summary>
	/// Represents a threshold amount and the type of threshold that this represents.
	/// </summary>
	[LxSimpleComplexTypeDefinition("Threshold", "http://www.fpml.org/FpML-5/reporting")]
	public class ThresholdCt
	{
		/// <summary>
		/// The amount of the threshold.
		/// </summary>
		[LxElementValue("amount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1, MinInclusive = "0")]
		public BigDecimal? Amount { get; set; }

		/// <summary>
		/// The type of this threshold.
		/// </summary>
		[LxElementValue("type", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
		public ThresholdTypeEnumEnum? Type { get; set; }
	}
	#endregion


	#region classes for complex type timeDimension
	/// <summary>
	/// A helper class that is used to define dating in a way that is
	/// consistent with other parts of the schema.
	/// </summary>
	[LxSimpleComplexTypeDefinition("TimeDimension", "http://www.fpml.org/FpML-5/reporting")]
	public class TimeDimensionCt
	{
		/// <summary>
		/// Used to defined an absolute date, e.g. 2005-05-19.
		/// </summary>
		[LxElementValue("date", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? Date { get; set; }

		/// <summary>
		/// Relative alternative to Date. Both are optional, and nothing here stops both from being
		/// set, or neither.
		/// </summary>
		[LxElementCt("tenor", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PeriodCt Tenor { get; set; }
	}
	#endregion


	#region classes for complex type timestampTypeScheme

	/// <summary>
	/// A scheme-qualified timestamp type code, in the same shape as the other *SchemeCt classes.
	/// </summary>
	[LxSimpleComplexTypeDefinition("TimestampTypeScheme", "http://www.fpml.org/FpML-5/reporting")]
	public class TimestampTypeSchemeCt
	{

		/// <summary>
		/// Unlike the other scheme attributes in this file, this one declares no Default. When it
		/// is null, no scheme URI applies.
		/// </summary>
		[LxAttribute("timestampScheme", "", LxValueType.Value, XsdType.XsdAnyURI)]
		public string TimestampScheme  { get; set; }

		/// <summary>
		/// Text content, xs:normalizedString with MaxLength 255. It starts as an empty string.
		/// </summary>
		[LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
		public string Value  { get; set; } = "";
	}
	#endregion


	#region classes for complex type timezoneLocation

	/// <summary>
	/// A time zone location code qualified by a scheme attribute.
	/// </summary>
	[LxSimpleComplexTypeDefinition("TimezoneLocation", "http://www.fpml.org/FpML-5/reporting")]
	public class TimezoneLocationCt
	{

		/// <summary>
		/// Optional xs:anyURI attribute. Its schema Default points to the external tz database
		/// scheme, so the Value is expected to be a name from that database.
		/// </summary>
		[LxAttribute("timezoneLocationScheme", "", LxValueType.Value, XsdType.XsdAnyURI, Default = "http://www.fpml.org/coding-scheme/external/tzdatabase")]
		public string TimezoneLocationScheme  { get; set; }

		/// <summary>
		/// Time zone name as text content, xs:normalizedString limited to 255 characters. It starts
		/// as an empty string.
		/// </summary>
		[LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
		public string Value  { get; set; } = "";
	}
	#endregion

}
