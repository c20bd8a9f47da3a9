/*
 * Model classes for further FpML reporting complex types covering payments, fee and price legs,
 * rates and floating amount events. Each class is mapped to its XML type by the Lx attribute on
 * it, and to its child elements, attributes and text by the Lx attributes on its properties.
 * Several classes derive from shared bases such as PaymentBaseCt, LegCt, DirectionalLegCt,
 * CommoditySwapLegCt and ReferenceCt and add only their own members. FixedPriceLegCt gets its
 * payer and receiver references through the abstract FinancialSwapLegCt. Types link by nesting, as
 * FixedPaymentLegCt holds FixedPaymentAmountCt items, and by id and href strings. No member checks
 * its value; occurrence counts and bounds live only in the attributes.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55
{
	namespace Tns
	{
		/// <summary>
		/// Payer and receiver are each split into a party reference and an account reference, all
		/// optional. A payment can therefore name either side, both sides or neither, by party, by
		/// account or by both.
		/// </summary>
		[LxSimpleComplexTypeDefinition("FeaturePayment",@"http://www.fpml.org/FpML-5/reporting")]
		public class FeaturePaymentCt : PaymentBaseCt
		{

			[LxElementCt("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public PartyReferenceCt PayerPartyReference
			{
				get;
				set;
			}

			[LxElementCt("payerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public AccountReferenceCt PayerAccountReference
			{
				get;
				set;
			}

			[LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public PartyReferenceCt ReceiverPartyReference
			{
				get;
				set;
			}

			[LxElementCt("receiverAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public AccountReferenceCt ReceiverAccountReference
			{
				get;
				set;
			}

			/// <summary>
			/// A percentage level and a money amount are separate optional decimals, so the class
			/// alone allows either, both or none to be set.
			/// </summary>
			[LxElementValue("levelPercentage", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
			public BigDecimal? LevelPercentage
			{
				get;
				set;
			}

			/// <summary>
			/// The MinInclusive of 0 is recorded on the attribute only. The property accepts any
			/// value, including a negative one.
			/// </summary>
			[LxElementValue("amount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1, MinInclusive = "0")]
			public BigDecimal? Amount
			{
				get;
				set;
			}

			/// <summary>
			/// The enum is declared as an NMTOKEN (XsdType.NmTokenEnum) and is nullable, so no time
			/// has to be chosen.
			/// </summary>
			[LxElementValue("time", "http://www.fpml.org/FpML-5/reporting", LxValueType.ValueEnum, XsdType.NmTokenEnum, MinOccurs = 0, MaxOccurs = 1)]
			public TimeTypeEnumEnum? Time
			{
				get;
				set;
			}

			[LxElementCt("currency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public CurrencyCt Currency
			{
				get;
				set;
			}

			/// <summary>
			/// The date is nested as its own object rather than held as a plain date, so it can
			/// carry the adjustable or relative date structure.
			/// </summary>
			[LxElementCt("featurePaymentDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public AdjustableOrRelativeDateCt FeaturePaymentDate
			{
				get;
				set;
			}
		}

		/// <summary>
		/// singlePayment may repeat without limit, while initialPayment and periodicPayment each
		/// appear at most once. All of these are added on top of the members LegCt supplies.
		/// </summary>
		[LxSimpleComplexTypeDefinition("FeeLeg",@"http://www.fpml.org/FpML-5/reporting")]
		public class FeeLegCt : LegCt
		{

			/// <summary>
			/// The list is get-only and created with the object, so it is never null, and an empty
			/// list means no singlePayment children.
			/// </summary>
			private List<SinglePaymentCt> p_SinglePayments = new List<SinglePaymentCt>();
			[LxElementCt("singlePayment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
			public List<SinglePaymentCt> SinglePayments
			{
				get
				{
					return this.p_SinglePayments;
				}
			}

			[LxElementCt("initialPayment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public InitialPaymentCt InitialPayment
			{
				get;
				set;
			}

			[LxElementCt("periodicPayment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public PeriodicPaymentCt PeriodicPayment
			{
				get;
				set;
			}

			/// <summary>
			/// MarketFixedRate and InitialPoints are plain decimals with no declared range, unlike
			/// FeaturePaymentCt.Amount with its lower bound of 0.
			/// </summary>
			[LxElementValue("marketFixedRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
			public BigDecimal? MarketFixedRate
			{
				get;
				set;
			}

			/// <summary>
			/// A nullable flag has three states: true, false and unset.
			/// </summary>
			[LxElementValue("paymentDelay", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
			public bool? PaymentDelay
			{
				get;
				set;
			}

			[LxElementValue("initialPoints", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
			public BigDecimal? InitialPoints
			{
				get;
				set;
			}

			[LxElementValue("quotationStyle", "http://www.fpml.org/FpML-5/reporting", LxValueType.ValueEnum, XsdType.NmTokenEnum, MinOccurs = 0, MaxOccurs = 1)]
			public QuotationStyleEnumEnum? QuotationStyle
			{
				get;
				set;
			}
		}

		/// <summary>
		/// A business-day convention is paired with two references held as separate optional
		/// objects, one to an underlying date and one to a swap stream.
		/// </summary>
		[LxSimpleComplexTypeDefinition("FinalCalculationPeriodDateAdjustment",@"http://www.fpml.org/FpML-5/reporting")]
		public class FinalCalculationPeriodDateAdjustmentCt
		{

			[LxElementCt("relevantUnderlyingDateReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public RelevantUnderlyingDateReferenceCt RelevantUnderlyingDateReference
			{
				get;
				set;
			}

			[LxElementCt("swapStreamReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public InterestRateStreamReferenceCt SwapStreamReference
			{
				get;
				set;
			}

			[LxElementValue("businessDayConvention", "http://www.fpml.org/FpML-5/reporting", LxValueType.ValueEnum, XsdType.NmTokenEnum, MinOccurs = 0, MaxOccurs = 1)]
			public BusinessDayConventionEnumEnum? BusinessDayConvention
			{
				get;
				set;
			}
		}

		/// <summary>
		/// The class is abstract both in C# and on the type attribute (IsAbstract=true), so only
		/// subclasses such as FixedPriceLegCt can be created. Those subclasses inherit the four
		/// payer and receiver members declared here.
		/// </summary>
		[LxSimpleComplexTypeDefinition("FinancialSwapLeg",@"http://www.fpml.org/FpML-5/reporting",IsAbstract=true)]
		public abstract class FinancialSwapLegCt : CommoditySwapLegCt
		{

			[LxElementCt("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public PartyReferenceCt PayerPartyReference
			{
				get;
				set;
			}

			[LxElementCt("payerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public AccountReferenceCt PayerAccountReference
			{
				get;
				set;
			}

			[LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public PartyReferenceCt ReceiverPartyReference
			{
				get;
				set;
			}

			[LxElementCt("receiverAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public AccountReferenceCt ReceiverAccountReference
			{
				get;
				set;
			}
		}

		[LxSimpleComplexTypeDefinition("FirstPeriodStartDate",@"http://www.fpml.org/FpML-5/reporting")]
		public class FirstPeriodStartDateCt
		{

			/// <summary>
			/// Href is a required XSD IDREF, so by XML Schema rules it must equal an id attribute
			/// of type ID elsewhere in the same document. It starts as "" and is never null.
			/// </summary>
			[LxAttribute("href","",LxValueType.Value,XsdType.IdRef,Required=true)]
			public string Href
			{
				get;
				set;
			} = "";

			/// <summary>
			/// The date is the element's text, so one element carries both a reference in its href
			/// attribute and a value in its content.
			/// </summary>
			[LxValue(LxValueType.Value, XsdType.Date)]
			public LxDateTime Value
			{
				get;
				set;
			}
		}

		/// <summary>
		/// Amount, rate and day count fraction are three optional parts, and none is computed from
		/// the others here.
		/// </summary>
		[LxSimpleComplexTypeDefinition("FixedAmountCalculation",@"http://www.fpml.org/FpML-5/reporting")]
		public class FixedAmountCalculationCt
		{

			[LxElementCt("calculationAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public CalculationAmountCt CalculationAmount
			{
				get;
				set;
			}

			[LxElementCt("fixedRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public FixedRateCt FixedRate
			{
				get;
				set;
			}

			[LxElementCt("dayCountFraction", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public DayCountFractionCt DayCountFraction
			{
				get;
				set;
			}
		}

		[LxSimpleComplexTypeDefinition("FixedPaymentAmount",@"http://www.fpml.org/FpML-5/reporting")]
		public class FixedPaymentAmountCt : PaymentBaseCt
		{

			/// <summary>
			/// This amount uses the non-negative money type, while the date is a relative offset,
			/// so it is fixed by reference to another date.
			/// </summary>
			[LxElementCt("paymentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public NonNegativeMoneyCt PaymentAmount
			{
				get;
				set;
			}

			[LxElementCt("paymentDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public RelativeDateOffsetCt PaymentDate
			{
				get;
				set;
			}
		}

		[LxSimpleComplexTypeDefinition("FixedPaymentLeg",@"http://www.fpml.org/FpML-5/reporting")]
		public class FixedPaymentLegCt : DirectionalLegCt
		{

			/// <summary>
			/// Fixed payments are held in a get-only list that is never null, and any number may be
			/// added. The payer and receiver side comes from DirectionalLegCt.
			/// </summary>
			private List<FixedPaymentAmountCt> p_FixedPayments = new List<FixedPaymentAmountCt>();
			[LxElementCt("fixedPayment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
			public List<FixedPaymentAmountCt> FixedPayments
			{
				get
				{
					return this.p_FixedPayments;
				}
			}
		}

		[LxSimpleComplexTypeDefinition("FixedPrice",@"http://www.fpml.org/FpML-5/reporting")]
		public class FixedPriceCt
		{

			/// <summary>
			/// The optional id lets other elements point at this price through an IDREF href, as
			/// FixedRateReferenceCt does for rates.
			/// </summary>
			[LxAttribute("id","",LxValueType.Value,XsdType.Id)]
			public string Id
			{
				get;
				set;
			}

			[LxElementValue("price", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
			public BigDecimal? Price
			{
				get;
				set;
			}

			[LxElementCt("priceCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public CurrencyCt PriceCurrency
			{
				get;
				set;
			}

			[LxElementCt("priceUnit", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public QuantityUnitCt PriceUnit
			{
				get;
				set;
			}
		}

		[LxSimpleComplexTypeDefinition("FixedPriceLeg",@"http://www.fpml.org/FpML-5/reporting")]
		public class FixedPriceLegCt : FinancialSwapLegCt
		{

			/// <summary>
			/// Calculation dates, periods, the periods schedule and the three calculation-period
			/// references are independent properties. Nothing in this class stops more than one of
			/// them from being set together.
			/// </summary>
			[LxElementCt("calculationDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public AdjustableDatesCt CalculationDates
			{
				get;
				set;
			}

			[LxElementCt("calculationPeriods", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public AdjustableDatesCt CalculationPeriods
			{
				get;
				set;
			}

			[LxElementCt("calculationPeriodsSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public CommodityCalculationPeriodsScheduleCt CalculationPeriodsSchedule
			{
				get;
				set;
			}

			[LxElementCt("calculationPeriodsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public CalculationPeriodsReferenceCt CalculationPeriodsReference
			{
				get;
				set;
			}

			[LxElementCt("calculationPeriodsScheduleReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public CalculationPeriodsScheduleReferenceCt CalculationPeriodsScheduleReference
			{
				get;
				set;
			}

			[LxElementCt("calculationPeriodsDatesReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public CalculationPeriodsDatesReferenceCt CalculationPeriodsDatesReference
			{
				get;
				set;
			}

			/// <summary>
			/// The fixed price can be given as a schedule, a single FixedPriceCt, a worldscale
			/// rate, a contract rate or a total price. All of these are separate optional
			/// properties.
			/// </summary>
			[LxElementCt("fixedPriceSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public CommodityFixedPriceScheduleCt FixedPriceSchedule
			{
				get;
				set;
			}

			[LxElementCt("fixedPrice", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public FixedPriceCt FixedPrice
			{
				get;
				set;
			}

			[LxElementValue("worldscaleRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
			public BigDecimal? WorldscaleRate
			{
				get;
				set;
			}

			[LxElementCt("contractRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public NonNegativeMoneyCt ContractRate
			{
				get;
				set;
			}

			[LxElementCt("totalPrice", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public NonNegativeMoneyCt TotalPrice
			{
				get;
				set;
			}

			/// <summary>
			/// The notional can be given as a schedule, a single quantity, a total decimal or a
			/// quantity reference, and each one is optional.
			/// </summary>
			[LxElementCt("notionalQuantitySchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public CommodityNotionalQuantityScheduleCt NotionalQuantitySchedule
			{
				get;
				set;
			}

			[LxElementCt("notionalQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public CommodityNotionalQuantityCt NotionalQuantity
			{
				get;
				set;
			}

			[LxElementValue("totalNotionalQuantity", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
			public BigDecimal? TotalNotionalQuantity
			{
				get;
				set;
			}

			[LxElementCt("quantityReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public QuantityReferenceCt QuantityReference
			{
				get;
				set;
			}

			/// <summary>
			/// The list is get-only and initialised here, so it is never null.
			/// Per-settlement-period prices are appended to it, with no upper count.
			/// </summary>
			private List<SettlementPeriodsFixedPriceCt> p_SettlementPeriodsPrices = new List<SettlementPeriodsFixedPriceCt>();
			[LxElementCt("settlementPeriodsPrice", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
			public List<SettlementPeriodsFixedPriceCt> SettlementPeriodsPrices
			{
				get
				{
					return this.p_SettlementPeriodsPrices;
				}
			}

			/// <summary>
			/// A second independent get-only list, for notional quantities per settlement period.
			/// It is never null and is empty until filled.
			/// </summary>
			private List<CommoditySettlementPeriodsNotionalQuantityCt> p_SettlementPeriodsNotionalQuantities = new List<CommoditySettlementPeriodsNotionalQuantityCt>();
			[LxElementCt("settlementPeriodsNotionalQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
			public List<CommoditySettlementPeriodsNotionalQuantityCt> SettlementPeriodsNotionalQuantities
			{
				get
				{
					return this.p_SettlementPeriodsNotionalQuantities;
				}
			}

			[LxElementCt("relativePaymentDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public CommodityRelativePaymentDatesCt RelativePaymentDates
			{
				get;
				set;
			}

			/// <summary>
			/// Relative payment dates, payment dates and the masterAgreementPaymentDates flag are
			/// separate optional ways to state payment timing.
			/// </summary>
			[LxElementCt("paymentDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public AdjustableDatesOrRelativeDateOffsetCt PaymentDates
			{
				get;
				set;
			}

			[LxElementValue("masterAgreementPaymentDates", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
			public bool? MasterAgreementPaymentDates
			{
				get;
				set;
			}

			/// <summary>
			/// The flat-rate enum and the flat-rate money amount are kept as two properties, and
			/// neither is derived from the other.
			/// </summary>
			[LxElementValue("flatRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.ValueEnum, XsdType.NmTokenEnum, MinOccurs = 0, MaxOccurs = 1)]
			public FlatRateEnumEnum? FlatRate
			{
				get;
				set;
			}

			[LxElementCt("flatRateAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public NonNegativeMoneyCt FlatRateAmount
			{
				get;
				set;
			}
		}

		[LxSimpleComplexTypeDefinition("FixedRate",@"http://www.fpml.org/FpML-5/reporting")]
		public class FixedRateCt
		{

			[LxAttribute("id","",LxValueType.Value,XsdType.Id)]
			public string Id
			{
				get;
				set;
			}

			/// <summary>
			/// The rate is the element's text content. It is declared non-nullable, unlike the
			/// optional BigDecimal? child elements elsewhere in these types.
			/// </summary>
			[LxValue(LxValueType.Value, XsdType.Decimal)]
			public BigDecimal Value
			{
				get;
				set;
			}
		}

		[LxSimpleComplexTypeDefinition("FixedRateReference",@"http://www.fpml.org/FpML-5/reporting")]
		public class FixedRateReferenceCt : ReferenceCt
		{

			/// <summary>
			/// By XSD IDREF rules, the required href must match an ID in the same document, such as
			/// a FixedRateCt.Id. It starts as "" and is never null.
			/// </summary>
			[LxAttribute("href","",LxValueType.Value,XsdType.IdRef,Required=true)]
			public string Href
			{
				get;
				set;
			} = "";
		}

		[LxSimpleComplexTypeDefinition("FloatingAmountEvents",@"http://www.fpml.org/FpML-5/reporting")]
		public class FloatingAmountEventsCt
		{

			/// <summary>
			/// Three of the events are nullable booleans, each true, false or unset, while the
			/// interest shortfall and the two provision groups are nested objects.
			/// </summary>
			[LxElementValue("failureToPayPrincipal", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
			public bool? FailureToPayPrincipal
			{
				get;
				set;
			}

			[LxElementCt("interestShortfall", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public InterestShortFallCt InterestShortfall
			{
				get;
				set;
			}

			[LxElementValue("writedown", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
			public bool? Writedown
			{
				get;
				set;
			}

			[LxElementValue("impliedWritedown", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
			public bool? ImpliedWritedown
			{
				get;
				set;
			}

			[LxElementCt("floatingAmountProvisions", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public FloatingAmountProvisionsCt FloatingAmountProvisions
			{
				get;
				set;
			}

			[LxElementCt("additionalFixedPayments", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public AdditionalFixedPaymentsCt AdditionalFixedPayments
			{
				get;
				set;
			}
		}

		[LxSimpleComplexTypeDefinition("FloatingAmountProvisions",@"http://www.fpml.org/FpML-5/reporting")]
		public class FloatingAmountProvisionsCt
		{

			/// <summary>
			/// The element name keeps its upper-case start in the attribute string, which is the
			/// XML name that gets recorded. The property name only mirrors it.
			/// </summary>
			[LxElementValue("WACCapInterestProvision", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
			public bool? WACCapInterestProvision
			{
				get;
				set;
			}

			/// <summary>
			/// An optional nullable flag, so its absence is distinct from false.
			/// </summary>
			[LxElementValue("stepUpProvision", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
			public bool? StepUpProvision
			{
				get;
				set;
			}
		}
	}
}
