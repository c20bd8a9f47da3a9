/*
 * Maps FpML reporting complex types onto plain C# classes. Attributes on each property name the
 * XML element or attribute, its namespace, its XSD type and how often it may occur. The classes
 * hold no logic: every property is an auto-property or an initialized list, so the bounds,
 * required flags, defaults and ranges in the attributes are declarations only and no setter here
 * enforces them. Optional single children are nullable properties where null stands for absence,
 * and repeating children are read-only lists that start empty. Derived classes such as the
 * exercise, schedule, reference and valuation types add only the members listed under them.
 */
#nullable enable
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	// The complex type corresponding to XSD global type FpML:Allocation
	[LxSimpleComplexTypeDefinitionAttribute("Allocation", "http://www.fpml.org/FpML-5/reporting")]
	public class AllocationCt
	{
		/// <summary>
		/// MinOccurs 0 with MaxOccurs 1 marks an optional single child: the property is nullable
		/// and starts null, and null stands for the element being absent.
		/// </summary>
		[LxElementCtAttribute("partyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt? PartyReference { get; set; }

		[LxElementCtAttribute("accountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AccountReferenceCt? AccountReference { get; set; }

		/// <summary>
		/// The XSD decimal is held as a nullable BigDecimal, so null means the allocatedFraction
		/// element is absent, which is not the same as a fraction of zero.
		/// </summary>
		[LxElementValueAttribute("allocatedFraction", "http://www.fpml.org/FpML-5/reporting", LxValueType.Element
						, XsdType.XsdType_decimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? AllocatedFraction { get; set; }

		/// <summary>
		/// MaxOccurs 2147483647 is int.MaxValue and marks an element that may repeat with no fixed
		/// limit. The list is get-only and initialized, so it is never null. Callers add items
		/// rather than replace the list, and an empty list means no allocatedNotional elements.
		/// </summary>
		[LxElementCtAttribute("allocatedNotional", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
		public List<MoneyCt> AllocatedNotionals { get; } = new List<MoneyCt>();

		[LxElementCtAttribute("collateral", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CollateralCt? Collateral { get; set; }

		/// <summary>
		/// Uses the same MoneyCt type as the AllocatedNotionals items, but only one
		/// creditChargeAmount may occur, so it is a nullable property rather than a list.
		/// </summary>
		[LxElementCtAttribute("creditChargeAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public MoneyCt? CreditChargeAmount { get; set; }

		[LxElementCtAttribute("approvals", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ApprovalsCt? Approvals { get; set; }

		/// <summary>
		/// Both this property and AsOfDate elsewhere use LxDateTime, so the XsdType_date in the
		/// attribute is the only thing marking this value as a date without a time of day.
		/// </summary>
		[LxElementValueAttribute("masterConfirmationDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Element
						, XsdType.XsdType_date, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? MasterConfirmationDate { get; set; }

		/// <summary>
		/// Several trade identifiers may be attached to one allocation, so they are collected in a
		/// list that starts empty.
		/// </summary>
		[LxElementCtAttribute("allocationTradeId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
		public List<TradeIdentifierCt> AllocationTradeIds { get; } = new List<TradeIdentifierCt>();

		[LxElementCtAttribute("relatedParty", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
		public List<RelatedPartyCt> RelatedParties { get; } = new List<RelatedPartyCt>();

	}

	// The complex type corresponding to XSD global type FpML:AllocationReportingStatus
	[LxSimpleComplexTypeDefinitionAttribute("AllocationReportingStatus", "http://www.fpml.org/FpML-5/reporting")]
	public class AllocationReportingStatusCt
	{
		/// <summary>
		/// The Default in the attribute is not copied into the property, so on a new instance this
		/// reads null rather than the scheme URI. Code that needs the effective scheme must apply
		/// that fallback itself. Likewise, the 255-character MaxLength on Value below is not
		/// checked by its setter.
		/// </summary>
		[LxAttributeAttribute("allocationReportingStatusScheme", "", LxValueType.Element
										, XsdType.XsdType_anyURI, Default = "http://www.fpml.org/coding-scheme/allocation-reporting-status")]
		public string? AllocationReportingStatusScheme { get; set; }

		// The data value for this LX node instance
		[LxValueAttribute(LxValueType.Element
						, XsdType.XsdType_string, MaxLength = "255")]
		public string Value { get; set; } = "";
	}

	// The complex type corresponding to XSD global type FpML:Allocations
	[LxSimpleComplexTypeDefinitionAttribute("Allocations", "http://www.fpml.org/FpML-5/reporting")]
	public class AllocationsCt
	{
		/// <summary>
		/// Wraps a single repeating list. An AllocationsCt whose list is empty stands for an
		/// allocations element with no allocation children.
		/// </summary>
		[LxElementCtAttribute("allocation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
		public List<AllocationCt> Allocations { get; } = new List<AllocationCt>();
	}

	// The complex type corresponding to XSD global type FpML:AmericanExercise
	[LxSimpleComplexTypeDefinitionAttribute("AmericanExercise", "http://www.fpml.org/FpML-5/reporting")]
	public class AmericanExerciseCt : ExerciseCt
	{
		/// <summary>
		/// Adds these members on top of ExerciseCt. Every child here is optional, so on a new
		/// AmericanExerciseCt all of them are null.
		/// </summary>
		[LxElementCtAttribute("commencementDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AdjustableOrRelativeDateCt? CommencementDate { get; set; }

		[LxElementCtAttribute("expirationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AdjustableOrRelativeDateCt? ExpirationDate { get; set; }

		/// <summary>
		/// The element name is singular, but its type is the plural AdjustableOrRelativeDatesCt. A
		/// single element carries that dates type rather than a list of separate date elements.
		/// </summary>
		[LxElementCtAttribute("relevantUnderlyingDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AdjustableOrRelativeDatesCt? RelevantUnderlyingDate { get; set; }

		/// <summary>
		/// Earliest exercise, latest exercise and expiration times share BusinessCenterTimeCt, and
		/// each is set or left null independently of the others.
		/// </summary>
		[LxElementCtAttribute("earliestExerciseTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public BusinessCenterTimeCt? EarliestExerciseTime { get; set; }

		[LxElementCtAttribute("latestExerciseTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public BusinessCenterTimeCt? LatestExerciseTime { get; set; }

		[LxElementCtAttribute("expirationTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public BusinessCenterTimeCt? ExpirationTime { get; set; }

		[LxElementCtAttribute("multipleExercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public MultipleExerciseCt? MultipleExercise { get; set; }

		[LxElementCtAttribute("exerciseFeeSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ExerciseFeeScheduleCt? ExerciseFeeSchedule { get; set; }

	}

	// The complex type corresponding to XSD global type FpML:AmountReference
	[LxSimpleComplexTypeDefinitionAttribute("AmountReference", "http://www.fpml.org/FpML-5/reporting")]
	public class AmountReferenceCt : ReferenceCt
	{
		/// <summary>
		/// This IDREF attribute is marked Required. Unlike the optional members, it is a
		/// non-nullable string that starts empty, so the caller must assign it. Under XSD rules its
		/// value has to match the ID of an element in the same document.
		/// </summary>
		[LxAttributeAttribute("href", "", LxValueType.Element
										, XsdType.XsdType_IDREF, Required = true)]
		public string Href { get; set; } = "";
	}

	// The complex type corresponding to XSD global type FpML:AmountSchedule
	[LxSimpleComplexTypeDefinitionAttribute("AmountSchedule", "http://www.fpml.org/FpML-5/reporting")]
	public class AmountScheduleCt : ScheduleCt
	{
		/// <summary>
		/// Adds an optional currency to the members inherited from ScheduleCt.
		/// </summary>
		[LxElementCtAttribute("currency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CurrencyCt? Currency { get; set; }

	}

	// The complex type corresponding to XSD global type FpML:AnyAssetReference
	[LxSimpleComplexTypeDefinitionAttribute("AnyAssetReference", "http://www.fpml.org/FpML-5/reporting")]
	public class AnyAssetReferenceCt : ReferenceCt
	{
		/// <summary>
		/// Follows the same href pattern as AmountReferenceCt. Each reference class declares its
		/// own Href here rather than taking one from ReferenceCt.
		/// </summary>
		[LxAttributeAttribute("href", "", LxValueType.Element
										, XsdType.XsdType_IDREF, Required = true)]
		public string Href { get; set; } = "";
	}

	// The complex type corresponding to XSD global type FpML:Approval
	[LxSimpleComplexTypeDefinitionAttribute("Approval", "http://www.fpml.org/FpML-5/reporting")]
	public class ApprovalCt
	{
		/// <summary>
		/// The three approval fields are plain optional strings. Unlike the Value properties
		/// elsewhere, their attributes set no MaxLength or enumeration.
		/// </summary>
		[LxElementValueAttribute("type", "http://www.fpml.org/FpML-5/reporting", LxValueType.Element
						, XsdType.XsdType_string, MinOccurs = 0, MaxOccurs = 1)]
		public string? Type { get; set; }

		[LxElementValueAttribute("status", "http://www.fpml.org/FpML-5/reporting", LxValueType.Element
						, XsdType.XsdType_string, MinOccurs = 0, MaxOccurs = 1)]
		public string? Status { get; set; }

		[LxElementValueAttribute("approver", "http://www.fpml.org/FpML-5/reporting", LxValueType.Element
						, XsdType.XsdType_string, MinOccurs = 0, MaxOccurs = 1)]
		public string? Approver { get; set; }

	}

	// The complex type corresponding to XSD global type FpML:Approvals
	[LxSimpleComplexTypeDefinitionAttribute("Approvals", "http://www.fpml.org/FpML-5/reporting")]
	public class ApprovalsCt
	{
		/// <summary>
		/// Approval entries are kept in a list that starts empty. An ApprovalsCt with no items
		/// stands for an approvals element without approval children.
		/// </summary>
		[LxElementCtAttribute("approval", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
		public List<ApprovalCt> Approvals { get; } = new List<ApprovalCt>();
	}

	// The complex type corresponding to XSD global type FpML:Asian
	[LxSimpleComplexTypeDefinitionAttribute("Asian", "http://www.fpml.org/FpML-5/reporting")]
	public class AsianCt
	{
		/// <summary>
		/// LxValueType.Enum with XsdType_Enum maps this value to the AveragingInOutEnumEnum C#
		/// enum. Making it nullable keeps an absent element apart from the enum's zero value, which
		/// a non-nullable property would hold by default.
		/// </summary>
		[LxElementValueAttribute("averagingInOut", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum
						, XsdType.XsdType_Enum, MinOccurs = 0, MaxOccurs = 1)]
		public AveragingInOutEnumEnum? AveragingInOut { get; set; }

		/// <summary>
		/// Optional decimal factor. Null means the strikeFactor element is absent.
		/// </summary>
		[LxElementValueAttribute("strikeFactor", "http://www.fpml.org/FpML-5/reporting", LxValueType.Element
						, XsdType.XsdType_decimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? StrikeFactor { get; set; }

		/// <summary>
		/// The in and out averaging periods share AveragingPeriodCt, and either may be set while
		/// the other stays null.
		/// </summary>
		[LxElementCtAttribute("averagingPeriodIn", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AveragingPeriodCt? AveragingPeriodIn { get; set; }

		[LxElementCtAttribute("averagingPeriodOut", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AveragingPeriodCt? AveragingPeriodOut { get; set; }

	}

	// The complex type corresponding to XSD global type FpML:AssertedCashflow
	[LxSimpleComplexTypeDefinitionAttribute("AssertedCashflow", "http://www.fpml.org/FpML-5/reporting")]
	public class AssertedCashflowCt
	{
		/// <summary>
		/// asOfDate carries XsdType_dateTime, while adjustedPaymentDate below carries XsdType_date,
		/// even though both properties are LxDateTime.
		/// </summary>
		[LxElementValueAttribute("asOfDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Element
						, XsdType.XsdType_dateTime, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? AsOfDate { get; set; }

		[LxElementCtAttribute("reportContents", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ReportContentsCt? ReportContents { get; set; }

		[LxElementCtAttribute("tradeCashflowsId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TradeCashflowsIdCt? TradeCashflowsId { get; set; }

		/// <summary>
		/// Here tradeIdentifyingItems may occur at most once. In AssertedNettedCashflowCt the same
		/// element repeats and becomes a list, so code copying between the two classes must convert
		/// between one value and many.
		/// </summary>
		[LxElementCtAttribute("tradeIdentifyingItems", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TradeIdentifyingItemsCt? TradeIdentifyingItems { get; set; }

		[LxElementValueAttribute("adjustedPaymentDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Element
						, XsdType.XsdType_date, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? AdjustedPaymentDate { get; set; }

		/// <summary>
		/// Payments repeat without a limit and are matched through PaymentMatchingCt. An empty list
		/// means no payment elements.
		/// </summary>
		[LxElementCtAttribute("payment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
		public List<PaymentMatchingCt> Payments { get; } = new List<PaymentMatchingCt>();
	}

	// The complex type corresponding to XSD global type FpML:AssertedNettedCashflow
	[LxSimpleComplexTypeDefinitionAttribute("AssertedNettedCashflow", "http://www.fpml.org/FpML-5/reporting")]
	public class AssertedNettedCashflowCt
	{
		[LxElementValueAttribute("asOfDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Element
						, XsdType.XsdType_dateTime, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? AsOfDate { get; set; }

		[LxElementCtAttribute("reportContents", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ReportContentsCt? ReportContents { get; set; }

		[LxElementCtAttribute("tradeCashflowsId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TradeCashflowsIdCt? TradeCashflowsId { get; set; }

		/// <summary>
		/// This is the repeating counterpart of the single TradeIdentifyingItems in
		/// AssertedCashflowCt. Several trades' identifying items can be listed against one netted
		/// cashflow.
		/// </summary>
		[LxElementCtAttribute("tradeIdentifyingItems", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
		public List<TradeIdentifyingItemsCt> TradeIdentifyingItems { get; } = new List<TradeIdentifyingItemsCt>();

		[LxElementValueAttribute("adjustedPaymentDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Element
						, XsdType.XsdType_date, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? AdjustedPaymentDate { get; set; }

		[LxElementCtAttribute("payment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
		public List<PaymentMatchingCt> Payments { get; } = new List<PaymentMatchingCt>();
	}

	// The complex type corresponding to XSD global type FpML:AssertedPosition
	[LxSimpleComplexTypeDefinitionAttribute("AssertedPosition", "http://www.fpml.org/FpML-5/reporting")]
	public class AssertedPositionCt
	{
		[LxElementCtAttribute("positionId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PositionIdCt? PositionId { get; set; }

		/// <summary>
		/// positiveInteger is stored as BigInteger?, which also accepts zero and negatives, so the
		/// minimum of 1 comes only from the XSD type in the attribute. For example, 0 is valid for
		/// AssetPoolCt.Version, a nonNegativeInteger, but not here.
		/// </summary>
		[LxElementValueAttribute("version", "http://www.fpml.org/FpML-5/reporting", LxValueType.Element
						, XsdType.XsdType_positiveInteger, MinOccurs = 0, MaxOccurs = 1)]
		public BigInteger? Version { get; set; }

		[LxElementCtAttribute("reportingRoles", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ReportingRolesCt? ReportingRoles { get; set; }

		[LxElementCtAttribute("constituent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PositionConstituentCt? Constituent { get; set; }

		/// <summary>
		/// Scheduled dates and valuations are both unbounded lists that start empty, so a position
		/// can be reported with neither.
		/// </summary>
		[LxElementCtAttribute("scheduledDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
		public List<ScheduledDateCt> ScheduledDates { get; } = new List<ScheduledDateCt>();

		[LxElementCtAttribute("valuation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
		public List<AssetValuationCt> Valuations { get; } = new List<AssetValuationCt>();
	}

	// The complex type corresponding to XSD global type FpML:AssetClass
	[LxSimpleComplexTypeDefinitionAttribute("AssetClass", "http://www.fpml.org/FpML-5/reporting")]
	public class AssetClassCt
	{
		/// <summary>
		/// As with the other scheme attributes, the Default URI is not assigned to the property,
		/// and a new instance reads null.
		/// </summary>
		[LxAttributeAttribute("assetClassScheme", "", LxValueType.Element
										, XsdType.XsdType_anyURI, Default = "http://www.fpml.org/coding-scheme/asset-class")]
		public string? AssetClassScheme { get; set; }

		// The data value for this LX node instance
		[LxValueAttribute(LxValueType.Element
						, XsdType.XsdType_string, MaxLength = "255")]
		public string Value { get; set; } = "";
	}

	// The complex type corresponding to XSD global type FpML:Asset
	[LxSimpleComplexTypeDefinitionAttribute("Asset", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
	public abstract class AssetCt
	{
		/// <summary>
		/// The class is abstract, and its attribute also sets IsAbstract, so only derived classes
		/// can be instantiated. Id is an optional XSD ID, the kind of value that IDREF href
		/// attributes must match.
		/// </summary>
		[LxAttributeAttribute("id", "", LxValueType.Element
										, XsdType.XsdType_ID)]
		public string? Id { get; set; }
	}

	// The complex type corresponding to XSD global type FpML:AssetMeasureType
	[LxSimpleComplexTypeDefinitionAttribute("AssetMeasureType", "http://www.fpml.org/FpML-5/reporting")]
	public class AssetMeasureTypeCt
	{
		/// <summary>
		/// The property starts null rather than holding the assetMeasureScheme default shown in the
		/// attribute.
		/// </summary>
		[LxAttributeAttribute("assetMeasureScheme", "", LxValueType.Element
										, XsdType.XsdType_anyURI, Default = "http://www.fpml.org/coding-scheme/asset-measure")]
		public string? AssetMeasureScheme { get; set; }

		// The data value for this LX node instance
		[LxValueAttribute(LxValueType.Element
						, XsdType.XsdType_string, MaxLength = "255")]
		public string Value { get; set; } = "";
	}

	// The complex type corresponding to XSD global type FpML:AssetOrTermPointOrPricingStructureReference
	[LxSimpleComplexTypeDefinitionAttribute("AssetOrTermPointOrPricingStructureReference", "http://www.fpml.org/FpML-5/reporting")]
	public class AssetOrTermPointOrPricingStructureReferenceCt : ReferenceCt
	{
		[LxAttributeAttribute("href", "", LxValueType.Element
										, XsdType.XsdType_IDREF, Required = true)]
		public string Href { get; set; } = "";
	}

	// The complex type corresponding to XSD global type FpML:AssetPool
	[LxSimpleComplexTypeDefinitionAttribute("AssetPool", "http://www.fpml.org/FpML-5/reporting")]
	public class AssetPoolCt
	{
		/// <summary>
		/// nonNegativeInteger allows 0, unlike the positiveInteger Version in AssertedPositionCt.
		/// BigInteger itself sets no lower bound.
		/// </summary>
		[LxElementValueAttribute("version", "http://www.fpml.org/FpML-5/reporting", LxValueType.Element
						, XsdType.XsdType_nonNegativeInteger, MinOccurs = 0, MaxOccurs = 1)]
		public BigInteger? Version { get; set; }

		[LxElementCtAttribute("effectiveDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IdentifiedDateCt? EffectiveDate { get; set; }

		/// <summary>
		/// The initial and current factors are independent optional decimals. Either may be present
		/// without the other.
		/// </summary>
		[LxElementValueAttribute("initialFactor", "http://www.fpml.org/FpML-5/reporting", LxValueType.Element
						, XsdType.XsdType_decimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? InitialFactor { get; set; }

		[LxElementValueAttribute("currentFactor", "http://www.fpml.org/FpML-5/reporting", LxValueType.Element
						, XsdType.XsdType_decimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? CurrentFactor { get; set; }

	}

	// The complex type corresponding to XSD global type FpML:AssetReference
	[LxSimpleComplexTypeDefinitionAttribute("AssetReference", "http://www.fpml.org/FpML-5/reporting")]
	public class AssetReferenceCt : ReferenceCt
	{
		[LxAttributeAttribute("href", "", LxValueType.Element
										, XsdType.XsdType_IDREF, Required = true)]
		public string Href { get; set; } = "";
	}

	// The complex type corresponding to XSD global type FpML:Assets
	[LxSimpleComplexTypeDefinitionAttribute("Assets", "http://www.fpml.org/FpML-5/reporting")]
	public class AssetsCt
	{
		/// <summary>
		/// Instead of naming a single element, the substitution-group attribute lists thirteen
		/// element types that may appear in this position. The list is typed to the abstract
		/// AssetCt, so each entry is an instance of a class derived from it. The list starts empty
		/// and has no upper bound.
		/// </summary>
		[LxElementSubstGrpAttribute(new Type[] { typeof(BasketElm), typeof(BondElm), typeof(CashElm), typeof(CommodityElm), typeof(ConvertibleBondElm), typeof(EquityElm), typeof(ExchangeTradedFundElm), typeof(FutureElm), typeof(IndexElm), typeof(LoanElm), typeof(MortgageElm), typeof(MutualFundElm), typeof(OptionElm) }, MinOccurs = 0, MaxOccurs = 2147483647)]
		public List<AssetCt> UnderlyingAssets { get; } = new List<AssetCt>();
	}

	// The complex type corresponding to XSD global type FpML:AssetValuation
	[LxSimpleComplexTypeDefinitionAttribute("AssetValuation", "http://www.fpml.org/FpML-5/reporting")]
	public class AssetValuationCt : ValuationCt
	{
		/// <summary>
		/// Adds repeating quote and fxRate lists to the members inherited from ValuationCt. Both
		/// start empty.
		/// </summary>
		[LxElementCtAttribute("quote", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
		public List<QuotationCt> Quotes { get; } = new List<QuotationCt>();

		[LxElementCtAttribute("fxRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
		public List<FxRateCt> FxRates { get; } = new List<FxRateCt>();
	}

	// The complex type corresponding to XSD global type FpML:AutomaticExercise
	[LxSimpleComplexTypeDefinitionAttribute("AutomaticExercise", "http://www.fpml.org/FpML-5/reporting")]
	public class AutomaticExerciseCt
	{
		/// <summary>
		/// The only member is an optional decimal threshold. Null means the thresholdRate element
		/// is absent.
		/// </summary>
		[LxElementValueAttribute("thresholdRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Element
						, XsdType.XsdType_decimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? ThresholdRate { get; set; }

	}

	// The complex type corresponding to XSD global type FpML:AverageDailyTradingVolumeLimit
	[LxSimpleComplexTypeDefinitionAttribute("AverageDailyTradingVolumeLimit", "http://www.fpml.org/FpML-5/reporting")]
	public class AverageDailyTradingVolumeLimitCt
	{
		/// <summary>
		/// MinInclusive "0" and MaxInclusive "1" bound this percentage as a fraction, so 0.25 is in
		/// range and 25 is not. The bounds are strings in the attribute, and the property does not
		/// check them.
		/// </summary>
		[LxElementValueAttribute("limitationPercentage", "http://www.fpml.org/FpML-5/reporting", LxValueType.Element
						, XsdType.XsdType_decimal, MinOccurs = 0, MaxOccurs = 1, MaxInclusive = "1", MinInclusive = "0")]
		public BigDecimal? LimitationPercentage { get; set; }

		/// <summary>
		/// The limitation period is a nonNegativeInteger, so 0 is allowed by the XSD type, and null
		/// means the element is absent.
		/// </summary>
		[LxElementValueAttribute("limitationPeriod", "http://www.fpml.org/FpML-5/reporting", LxValueType.Element
						, XsdType.XsdType_nonNegativeInteger, MinOccurs = 0, MaxOccurs = 1)]
		public BigInteger? LimitationPeriod { get; set; }

	}
}
