using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	// coalStandardQuality
	// Complex Type
	// Target Namespace: http://www.fpml.org/FpML-5/reporting
	[LxSimpleComplexTypeDefinitionAttribute("CoalStandardQuality", "http://www.fpml.org/FpML-5/reporting")]
	public class CoalStandardQualityCt
	{
		// CoalStandardQuality moisture
		[LxElementCtAttribute("moisture", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CoalAttributePercentageCt Moisture { get; set; }
		// CoalStandardQuality ash
		[LxElementCtAttribute("ash", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CoalAttributePercentageCt Ash { get; set; }
		// CoalStandardQuality sulfur
		[LxElementCtAttribute("sulfur", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CoalAttributePercentageCt Sulfur { get; set; }
		// CoalStandardQuality SO2
		[LxElementCtAttribute("SO2", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CoalAttributePercentageCt SO2 { get; set; }
		// CoalStandardQuality volatile
		[LxElementCtAttribute("volatile", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CoalAttributePercentageCt Volatile_ { get; set; }
		// CoalStandardQuality BTUperLB
		[LxElementCtAttribute("BTUperLB", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CoalAttributeDecimalCt BTUperLB { get; set; }
		// CoalStandardQuality topSize
		[LxElementCtAttribute("topSize", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CoalAttributeDecimalCt TopSize { get; set; }
		// CoalStandardQuality finesPassingScreen
		[LxElementCtAttribute("finesPassingScreen", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CoalAttributeDecimalCt FinesPassingScreen { get; set; }
		// CoalStandardQuality grindability
		[LxElementCtAttribute("grindability", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CoalAttributeDecimalCt Grindability { get; set; }
		// CoalStandardQuality ashFusionTemperature
		[LxElementCtAttribute("ashFusionTemperature", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CoalAttributeDecimalCt AshFusionTemperature { get; set; }
		// CoalStandardQuality initialDeformation
		[LxElementCtAttribute("initialDeformation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CoalAttributeDecimalCt InitialDeformation { get; set; }
		// CoalStandardQuality softeningHeightWidth
		[LxElementCtAttribute("softeningHeightWidth", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CoalAttributeDecimalCt SofteningHeightWidth { get; set; }
		// CoalStandardQuality softeningHeightHalfWidth
		[LxElementCtAttribute("softeningHeightHalfWidth", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CoalAttributeDecimalCt SofteningHeightHalfWidth { get; set; }
		// CoalStandardQuality fluid
		[LxElementCtAttribute("fluid", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CoalAttributeDecimalCt Fluid { get; set; }
	}

	// coalStandardQualitySchedule
	// Complex Type
	// Target Namespace: http://www.fpml.org/FpML-5/reporting
	[LxSimpleComplexTypeDefinitionAttribute("CoalStandardQualitySchedule", "http://www.fpml.org/FpML-5/reporting")]
	public class CoalStandardQualityScheduleCt
	{
		// Property for element 'deliveryPeriodsReference'
		[LxElementCtAttribute("deliveryPeriodsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CalculationPeriodsReferenceCt DeliveryPeriodsReference { get; set; }

		// Property for element 'deliveryPeriodsScheduleReference'
		[LxElementCtAttribute("deliveryPeriodsScheduleReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CalculationPeriodsScheduleReferenceCt DeliveryPeriodsScheduleReference { get; set; }

		// CoalStandardQualitySchedule StandardQualityStep
		// Zero or more repetitions:
		// <sequence> of [StandardQualityStep]
		[LxElementCtAttribute("StandardQualityStep", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<CoalStandardQualityCt> StandardQualitySteps { get; } = new List<CoalStandardQualityCt>();
	}

	// coalTransportationEquipment
	// Complex Type
	// Target Namespace: http://www.fpml.org/FpML-5/reporting
	[LxSimpleComplexTypeDefinitionAttribute("CoalTransportationEquipment", "http://www.fpml.org/FpML-5/reporting")]
	public class CoalTransportationEquipmentCt
	{
		// CoalTransportationEquipment value
		[LxValueAttribute(LxValueType.CsStr, XsdType.String, MaxLength = "255")]
		public string Value { get; set; } = "";

		// CoalTransportationEquipment commodityCoalTransportationEquipmentScheme
		[LxAttributeAttribute("commodityCoalTransportationEquipmentScheme", "", LxValueType.CsStr, XsdType.AnyUri, Default = "http://www.fpml.org/coding-scheme/commodity-coal-transportation-equipment")]
		public string CommodityCoalTransportationEquipmentScheme { get; set; }

	}

	// collateralAllocationReport
	// Complex Type
	// Target Namespace: http://www.fpml.org/FpML-5/reporting
	[LxSimpleComplexTypeDefinitionAttribute("CollateralAllocationReport", "http://www.fpml.org/FpML-5/reporting")]
	public class CollateralAllocationReportCt : NotificationMessageCt
	{
		// Property for element 'serviceName'
		[LxElementValueAttribute("serviceName", "http://www.fpml.org/FpML-5/reporting", LxValueType.CsStr, XsdType.String, MinOccurs = 0, MaxOccurs = 1)]
		public string ServiceName { get; set; }

		// Property for element 'collateralGiverPartyReference'
		[LxElementCtAttribute("collateralGiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt CollateralGiverPartyReference { get; set; }

		// CollateralAllocationReport collateralAllocation
		// Zero or more repetitions:
		// <sequence> of [collateralAllocation]
		[LxElementCtAttribute("collateralAllocation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<ProposedCollateralAllocationCt> CollateralAllocations { get; } = new List<ProposedCollateralAllocationCt>();

		// CollateralAllocationReport party
		// Zero or more repetitions:
		// <sequence> of [party]
		[LxElementCtAttribute("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PartyCt> Parties { get; } = new List<PartyCt>();

		// CollateralAllocationReport account
		// Zero or more repetitions:
		// <sequence> of [account]
		[LxElementCtAttribute("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<AccountCt> Accounts { get; } = new List<AccountCt>();
	}

	// collateralBalance
	// Complex Type
	// Target Namespace: http://www.fpml.org/FpML-5/reporting
	[LxSimpleComplexTypeDefinitionAttribute("CollateralBalance", "http://www.fpml.org/FpML-5/reporting")]
	public class CollateralBalanceCt
	{
		// Property for element 'variationMargin'
		[LxElementCtAttribute("variationMargin", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public MarginCollateralCt VariationMargin { get; set; }

		// CollateralBalance segregatedIndependentAmount
		// Zero or more repetitions:
		// <sequence> of [segregatedIndependentAmount]
		[LxElementCtAttribute("segregatedIndependentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<MarginCollateralCt> SegregatedIndependentAmounts { get; } = new List<MarginCollateralCt>();
	}

	// collateral
	// Complex Type
	// Target Namespace: http://www.fpml.org/FpML-5/reporting
	[LxSimpleComplexTypeDefinitionAttribute("Collateral", "http://www.fpml.org/FpML-5/reporting")]
	public class CollateralCt
	{
		// Property for element 'independentAmount'
		[LxElementCtAttribute("independentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IndependentAmountCt IndependentAmount { get; set; }
	}

	// collateralizationType
	// Complex Type
	// Target Namespace: http://www.fpml.org/FpML-5/reporting
	[LxSimpleComplexTypeDefinitionAttribute("CollateralizationType", "http://www.fpml.org/FpML-5/reporting")]
	public class CollateralizationTypeCt
	{
		// CollateralizationType value
		[LxValueAttribute(LxValueType.CsStr, XsdType.String, MaxLength = "255")]
		public string Value { get; set; } = "";

		// CollateralizationType collateralTypeScheme
		[LxAttributeAttribute("collateralTypeScheme", "", LxValueType.CsStr, XsdType.AnyUri, Default = "http://www.fpml.org/coding-scheme/collateral-type")]
		public string CollateralTypeScheme { get; set; }

	}

	// collateralProposalStatus
	// Complex Type
	// Target Namespace: http://www.fpml.org/FpML-5/reporting
	[LxSimpleComplexTypeDefinitionAttribute("CollateralProposalStatus", "http://www.fpml.org/FpML-5/reporting")]
	public class CollateralProposalStatusCt : ResponseMessageCt
	{
		// Property for element 'variationMargin'
		[LxElementCtAttribute("variationMargin", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ProposedCollateralResponseCt VariationMargin { get; set; }

		// CollateralProposalStatus marginCallIssuerPartyReference
		[LxElementCtAttribute("marginCallIssuerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 1, MaxOccurs = 1)]
		public PartyReferenceCt MarginCallIssuerPartyReference { get; set; } = new PartyReferenceCt();

		// CollateralProposalStatus marginCallReceiverPartyReference
		[LxElementCtAttribute("marginCallReceiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 1, MaxOccurs = 1)]
		public PartyReferenceCt MarginCallReceiverPartyReference { get; set; } = new PartyReferenceCt();

		// CollateralProposalStatus segregatedIndependentAmount
		// Zero or more repetitions:
		// <sequence> of [segregatedIndependentAmount]
		[LxElementCtAttribute("segregatedIndependentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<ProposedCollateralResponseCt> SegregatedIndependentAmounts { get; } = new List<ProposedCollateralResponseCt>();

		// Property for element 'assets'
		[LxElementCtAttribute("assets", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 1, MaxOccurs = 1)]
		public AssetsCt Assets { get; set; } = new AssetsCt();

		// CollateralProposalStatus party
		// Zero or more repetitions:
		// <sequence> of [party]
		[LxElementCtAttribute("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PartyCt> Parties { get; } = new List<PartyCt>();

		// CollateralProposalStatus account
		// Zero or more repetitions:
		// <sequence> of [account]
		[LxElementCtAttribute("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<AccountCt> Accounts { get; } = new List<AccountCt>();
	}

	// collateralResponseReasonCode
	// Complex Type
	// Target Namespace: http://www.fpml.org/FpML-5/reporting
	[LxSimpleComplexTypeDefinitionAttribute("CollateralResponseReasonCode", "http://www.fpml.org/FpML-5/reporting")]
	public class CollateralResponseReasonCodeCt
	{
		// CollateralResponseReasonCode value
		[LxValueAttribute(LxValueType.CsStr, XsdType.String, MaxLength = "255")]
		public string Value { get; set; } = "";

		// CollateralResponseReasonCode collateralResponseReasonScheme
		[LxAttributeAttribute("collateralResponseReasonScheme", "", LxValueType.CsStr, XsdType.AnyUri, Default = "http://www.fpml.org/coding-scheme/collateral-response-reason")]
		public string CollateralResponseReasonScheme { get; set; }

	}

	// collateralResponseReason
	// Complex Type
	// Target Namespace: http://www.fpml.org/FpML-5/reporting
	[LxSimpleComplexTypeDefinitionAttribute("CollateralResponseReason", "http://www.fpml.org/FpML-5/reporting")]
	public class CollateralResponseReasonCt
	{
		// Property for element 'reasonCode'
		[LxElementCtAttribute("reasonCode", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CollateralResponseReasonCodeCt ReasonCode { get; set; }

		// CollateralResponseReason description
		// Zero or more repetitions:
		// <sequence> of [description]
		[LxElementValueAttribute("description", "http://www.fpml.org/FpML-5/reporting", LxValueType.CsStr, XsdType.NormalizedString, MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<string> Descriptions { get; } = new List<string>();
	}

	// collateralRetractionReasonCode
	// Complex Type
	// Target Namespace: http://www.fpml.org/FpML-5/reporting
	[LxSimpleComplexTypeDefinitionAttribute("CollateralRetractionReasonCode", "http://www.fpml.org/FpML-5/reporting")]
	public class CollateralRetractionReasonCodeCt
	{
		// CollateralRetractionReasonCode value
		[LxValueAttribute(LxValueType.CsStr, XsdType.String, MaxLength = "255")]
		public string Value { get; set; } = "";

		// CollateralRetractionReasonCode collateralRetractionReasonScheme
		[LxAttributeAttribute("collateralRetractionReasonScheme", "", LxValueType.CsStr, XsdType.AnyUri, Default = "http://www.fpml.org/coding-scheme/collateral-retraction-reason")]
		public string CollateralRetractionReasonScheme { get; set; }

	}

	// collateralRetractionReason
	// Complex Type
	// Target Namespace: http://www.fpml.org/FpML-5/reporting
	[LxSimpleComplexTypeDefinitionAttribute("CollateralRetractionReason", "http://www.fpml.org/FpML-5/reporting")]
	public class CollateralRetractionReasonCt
	{
		// Property for element 'reasonCode'
		[LxElementCtAttribute("reasonCode", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CollateralRetractionReasonCodeCt ReasonCode { get; set; }

		// CollateralRetractionReason description
		// Zero or more repetitions:
		// <sequence> of [description]
		[LxElementValueAttribute("description", "http://www.fpml.org/FpML-5/reporting", LxValueType.CsStr, XsdType.NormalizedString, MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<string> Descriptions { get; } = new List<string>();
	}

	// collateralValueAllocation
	// Complex Type
	// Target Namespace: http://www.fpml.org/FpML-5/reporting
	[LxSimpleComplexTypeDefinitionAttribute("CollateralValueAllocation", "http://www.fpml.org/FpML-5/reporting")]
	public class CollateralValueAllocationCt
	{
		// Property for element 'type'
		[LxElementValueAttribute("type", "http://www.fpml.org/FpML-5/reporting", LxValueType.CsEnum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
		public CollateralValueAllocationEnumEnum? Type { get; set; }


		// CollateralValueAllocation value
		// Zero or more repetitions:
		// <sequence> of [value]
		[LxElementCtAttribute("value", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<MoneyCt> Values { get; } = new List<MoneyCt>();
	}

	// commission
	// Complex Type
	// Target Namespace: http://www.fpml.org/FpML-5/reporting
	[LxSimpleComplexTypeDefinitionAttribute("Commission", "http://www.fpml.org/FpML-5/reporting")]
	public class CommissionCt
	{
		// Property for element 'commissionDenomination'
		[LxElementValueAttribute("commissionDenomination", "http://www.fpml.org/FpML-5/reporting", LxValueType.CsEnum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
		public CommissionDenominationEnumEnum? CommissionDenomination { get; set; }


		// Property for element 'commissionAmount'
		[LxElementValueAttribute("commissionAmount", "http://www.fpml.org/FpML-5/reporting", LxValueType.CsStr, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? CommissionAmount { get; set; }


		// Property for element 'currency'
		[LxElementCtAttribute("currency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CurrencyCt Currency { get; set; }

		// Property for element 'commissionPerTrade'
		[LxElementValueAttribute("commissionPerTrade", "http://www.fpml.org/FpML-5/reporting", LxValueType.CsStr, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? CommissionPerTrade { get; set; }


		// Commission fxRate
		// Zero or more repetitions:
		// <sequence> of [fxRate]
		[LxElementCtAttribute("fxRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<FxRateCt> FxRates { get; } = new List<FxRateCt>();
	}

	// commodityAmericanExercise
	// Complex Type
	// Target Namespace: http://www.fpml.org/FpML-5/reporting
	[LxSimpleComplexTypeDefinitionAttribute("CommodityAmericanExercise", "http://www.fpml.org/FpML-5/reporting")]
	public class CommodityAmericanExerciseCt : ExerciseCt
	{
		// Property for element 'exerciseFrequency'
		[LxElementCtAttribute("exerciseFrequency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public FrequencyCt ExerciseFrequency { get; set; }

		// Property for element 'latestExerciseTime'
		[LxElementCtAttribute("latestExerciseTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public BusinessCenterTimeCt LatestExerciseTime { get; set; }

		// Property for element 'latestExerciseTimeDetermination'
		[LxElementCtAttribute("latestExerciseTimeDetermination", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public DeterminationMethodCt LatestExerciseTimeDetermination { get; set; }

		// Property for element 'expirationTime'
		[LxElementCtAttribute("expirationTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public BusinessCenterTimeCt ExpirationTime { get; set; }

		// Property for element 'multipleExercise'
		[LxElementCtAttribute("multipleExercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CommodityMultipleExerciseCt MultipleExercise { get; set; }

		// CommodityAmericanExercise exercisePeriod
		// Zero or more repetitions:
		// <sequence> of [exercisePeriod]
		[LxElementCtAttribute("exercisePeriod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<CommodityExercisePeriodsCt> ExercisePeriods { get; } = new List<CommodityExercisePeriodsCt>();
	}

	// commodityBase
	// Complex Type
	// Target Namespace: http://www.fpml.org/FpML-5/reporting
	[LxSimpleComplexTypeDefinitionAttribute("CommodityBase", "http://www.fpml.org/FpML-5/reporting")]
	public class CommodityBaseCt
	{
		// CommodityBase value
		[LxValueAttribute(LxValueType.CsStr, XsdType.String, MaxLength = "255")]
		public string Value { get; set; } = "";

		// CommodityBase commodityBaseScheme
		[LxAttributeAttribute("commodityBaseScheme", "", LxValueType.CsStr, XsdType.AnyUri)]
		public string CommodityBaseScheme { get; set; }

	}

	// commodityBusinessCalendar
	// Complex Type
	// Target Namespace: http://www.fpml.org/FpML-5/reporting
	[LxSimpleComplexTypeDefinitionAttribute("CommodityBusinessCalendar", "http://www.fpml.org/FpML-5/reporting")]
	public class CommodityBusinessCalendarCt
	{
		// CommodityBusinessCalendar value
		[LxValueAttribute(LxValueType.CsStr, XsdType.String, MaxLength = "255")]
		public string Value { get; set; } = "";

		// CommodityBusinessCalendar commodityBusinessCalendarScheme
		[LxAttributeAttribute("commodityBusinessCalendarScheme", "", LxValueType.CsStr, XsdType.AnyUri, Default = "http://www.fpml.org/coding-scheme/commodity-business-calendar")]
		public string CommodityBusinessCalendarScheme { get; set; }

	}

	// commodityCalculationPeriodsSchedule
	// Complex Type
	// Target Namespace: http://www.fpml.org/FpML-5/reporting
	[LxSimpleComplexTypeDefinitionAttribute("CommodityCalculationPeriodsSchedule", "http://www.fpml.org/FpML-5/reporting")]
	public class CommodityCalculationPeriodsScheduleCt : FrequencyCt
	{
		// Property for element 'balanceOfFirstPeriod'
		[LxElementValueAttribute("balanceOfFirstPeriod", "http://www.fpml.org/FpML-5/reporting", LxValueType.CsStr, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? BalanceOfFirstPeriod { get; set; }
	}

	// commodity
	// Complex Type
	// Target Namespace: http://www.fpml.org/FpML-5/reporting
	[LxSimpleComplexTypeDefinitionAttribute("Commodity", "http://www.fpml.org/FpML-5/reporting")]
	public class CommodityCt : IdentifiedAssetCt
	{
		// Property for element 'commodityBase'
		[LxElementCtAttribute("commodityBase", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CommodityBaseCt CommodityBase { get; set; }

		// Property for element 'commodityDetails'
		[LxElementCtAttribute("commodityDetails", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CommodityDetailsCt CommodityDetails { get; set; }

		// Property for element 'unit'
		[LxElementCtAttribute("unit", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public QuantityUnitCt Unit { get; set; }

		// Property for element 'currency'
		[LxElementCtAttribute("currency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CurrencyCt Currency { get; set; }

		// Property for element 'exchangeId'
		[LxElementCtAttribute("exchangeId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ExchangeIdCt ExchangeId { get; set; }

		// Property for element 'publication'
		[LxElementCtAttribute("publication", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CommodityInformationSourceCt Publication { get; set; }

		// Property for element 'specifiedPrice'
		[LxElementValueAttribute("specifiedPrice", "http://www.fpml.org/FpML-5/reporting", LxValueType.CsEnum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
		public SpecifiedPriceEnumEnum? SpecifiedPrice { get; set; }


		// Property for element 'deliveryDates'
		[LxElementValueAttribute("deliveryDates", "http://www.fpml.org/FpML-5/reporting", LxValueType.CsEnum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
		public DeliveryDatesEnumEnum? DeliveryDates { get; set; }


		// Property for element 'deliveryDate'
		[LxElementCtAttribute("deliveryDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AdjustableDateCt DeliveryDate { get; set; }

		// Property for element 'deliveryDateYearMonth'
		[LxElementValueAttribute("deliveryDateYearMonth", "http://www.fpml.org/FpML-5/reporting", LxValueType.CsStr, XsdType.GYearMonth, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? DeliveryDateYearMonth { get; set; }


		// Property for element 'deliveryDateRollConvention'
		[LxElementCtAttribute("deliveryDateRollConvention", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public OffsetCt DeliveryDateRollConvention { get; set; }

		// Property for element 'multiplier'
		[LxElementValueAttribute("multiplier", "http://www.fpml.org/FpML-5/reporting", LxValueType.CsStr, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1, MinExclusive = "0")]
		public BigDecimal? Multiplier { get; set; }


	}

}
