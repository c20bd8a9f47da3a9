/*
 * Declares plain data classes that mirror complex types from the FpML 5 reporting schema:
 * commodity market disruption, metal brand, grade, producer and shape codes, multiple-exercise and
 * notional quantities, quantity schedules, the commodity option product and physical American
 * exercise. The classes hold no logic of their own. Each property carries an Lx attribute naming
 * its XML element or attribute, its namespace, its value kind and XSD type, and its MinOccurs and
 * MaxOccurs. Classes refer to one another by property type, so a CommodityOptionCt is the root of
 * a tree built from the other types here and from types defined elsewhere.
 */
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  #region Type Refs

  #region <tns:CommodityMarketDisruption> ct
  /// <summary>
  /// Groups the disruption terms of a commodity trade. Every member is optional (MinOccurs=0), so
  /// an instance with nothing set is valid as far as this class is concerned.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityMarketDisruption", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityMarketDisruptionCt
  {
    /// <summary>
    /// The property is nullable so that an absent element can be told apart from an enum member's
    /// default value. The same holds for every `?` enum and number property below.
    /// </summary>
    [LxElementValue("marketDisruptionEvents", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enumeration, XsdType.Enumeration, MinOccurs=0, MaxOccurs=1)]
    public MarketDisruptionEventsEnumEnum? MarketDisruptionEvents { get; set; }
    [LxElementValue("disruptionFallbacks", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enumeration, XsdType.Enumeration, MinOccurs=0, MaxOccurs=1)]
    public DisruptionFallbacksEnumEnum? DisruptionFallbacks { get; set; }
    /// <summary>
    /// Repeating elements (MaxOccurs=int.MaxValue) are exposed as get-only lists created with the
    /// object. Callers add items rather than assigning a new list, and the list is empty, not null,
    /// when the element is absent.
    /// </summary>
    [LxElementCt("additionalMarketDisruptionEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
    public List<MarketDisruptionEventCt> AdditionalMarketDisruptionEvents { get; } = new List<MarketDisruptionEventCt>();
    /// <summary>
    /// The "1" suffix separates this list of marketDisruptionEvent elements from the
    /// MarketDisruptionEvents enum property above, which maps the differently named
    /// marketDisruptionEvents element.
    /// </summary>
    [LxElementCt("marketDisruptionEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
    public List<MarketDisruptionEventCt> MarketDisruptionEvents1 { get; } = new List<MarketDisruptionEventCt>();
    /// <summary>
    /// Holds the repeating disruptionFallback elements. The "1" suffix separates it from the
    /// DisruptionFallbacks enum property, which maps disruptionFallbacks.
    /// </summary>
    [LxElementCt("disruptionFallback", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
    public List<SequencedDisruptionFallbackCt> DisruptionFallbacks1 { get; } = new List<SequencedDisruptionFallbackCt>();
    [LxElementCt("fallbackReferencePrice", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public UnderlyerCt FallbackReferencePrice { get; set; }
    /// <summary>
    /// Declared as XSD PositiveInteger but stored as BigInteger?, so the range is not checked here.
    /// Setting 0 or a negative value is accepted by the setter.
    /// </summary>
    [LxElementValue("maximumNumberOfDaysOfDisruption", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.PositiveInteger, MinOccurs=0, MaxOccurs=1)]
    public BigInteger? MaximumNumberOfDaysOfDisruption { get; set; }
    /// <summary>
    /// Declared NonNegativeDecimal. The setter does not reject negative values; any such limit is
    /// applied wherever the Lx metadata is read.
    /// </summary>
    [LxElementValue("priceMaterialityPercentage", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.NonNegativeDecimal, MinOccurs=0, MaxOccurs=1)]
    public BigDecimal? PriceMaterialityPercentage { get; set; }
    [LxElementValue("minimumFuturesContracts", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Int, MinOccurs=0, MaxOccurs=1)]
    public BigInteger? MinimumFuturesContracts { get; set; }
  }
  #endregion


  #region <tns:CommodityMetalBrand> ct
  /// <summary>
  /// Describes a metal brand. Each part is optional, and each part is a small scheme-plus-value
  /// type defined below or elsewhere rather than a bare string.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityMetalBrand", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityMetalBrandCt
  {
    [LxElementCt("name", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CommodityMetalBrandNameCt Name { get; set; }
    [LxElementCt("brandManager", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CommodityMetalBrandManagerCt BrandManager { get; set; }
    [LxElementCt("country", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CountryCodeCt Country { get; set; }
    [LxElementCt("producer", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CommodityMetalProducerCt Producer { get; set; }
  }
  #endregion

  #region <tns:CommodityMetalBrandManager> ct
  /// <summary>
  /// One of several code types in this file that have the same shape: a scheme attribute plus a
  /// string text value.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityMetalBrandManager", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityMetalBrandManagerCt
  {
    /// <summary>
    /// The property has no initializer, so it starts as null. The coding-scheme URI appears only as
    /// the Default argument of the attribute. The attribute's namespace argument is empty, whereas
    /// elements in this file carry the reporting namespace.
    /// </summary>
    [LxAttribute("commodityMetalBrandManagerScheme", "", LxValueType.Value, XsdType.Token, Default = "http://www.fpml.org/coding-scheme/commodity-metal-brand-manager")]
    public string CommodityMetalBrandManagerScheme { get; set; }
    /// <summary>
    /// Maps the element's text content rather than a child element. It starts as an empty string,
    /// not null. MaxLength="255" is recorded as metadata only, and the setter does not enforce it.
    /// </summary>
    [LxValue(LxValueType.Value, XsdType.String, MaxLength="255")]
    public string Value { get; set; } = "";
  }
  #endregion


  #region <tns:CommodityMetalBrandName> ct
  [LxSimpleComplexTypeDefinition("CommodityMetalBrandName", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityMetalBrandNameCt
  {
    /// <summary>
    /// Same pattern as the brand manager scheme: null until set, with the URI given only as the
    /// attribute Default.
    /// </summary>
    [LxAttribute("commodityMetalBrandNameScheme", "", LxValueType.Value, XsdType.Token, Default = "http://www.fpml.org/coding-scheme/commodity-metal-brand-name")]
    public string CommodityMetalBrandNameScheme { get; set; }
    [LxValue(LxValueType.Value, XsdType.String, MaxLength="255")]
    public string Value { get; set; } = "";
  }
  #endregion


  #region <tns:CommodityMetalGrade> ct
  /// <summary>
  /// Unlike the brand name, brand manager and shape types, the grade and producer scheme attributes
  /// declare no Default.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityMetalGrade", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityMetalGradeCt
  {
    /// <summary>
    /// No Default is declared, so nothing in this class supplies a scheme when the property is left
    /// null.
    /// </summary>
    [LxAttribute("commodityMetalGradeScheme", "", LxValueType.Value, XsdType.Token)]
    public string CommodityMetalGradeScheme { get; set; }
    [LxValue(LxValueType.Value, XsdType.String, MaxLength="255")]
    public string Value { get; set; } = "";
  }
  #endregion


  #region <tns:CommodityMetalProducer> ct
  [LxSimpleComplexTypeDefinition("CommodityMetalProducer", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityMetalProducerCt
  {
    /// <summary>
    /// Same as the grade scheme: no Default is declared and the property starts null.
    /// </summary>
    [LxAttribute("commodityMetalProducerScheme", "", LxValueType.Value, XsdType.Token)]
    public string CommodityMetalProducerScheme { get; set; }
    [LxValue(LxValueType.Value, XsdType.String, MaxLength="255")]
    public string Value { get; set; } = "";
  }
  #endregion


  #region <tns:CommodityMetalShape> ct
  [LxSimpleComplexTypeDefinition("CommodityMetalShape", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityMetalShapeCt
  {
    /// <summary>
    /// Carries a Default scheme URI, as the brand name and brand manager schemes do, while the
    /// property itself starts null.
    /// </summary>
    [LxAttribute("commodityMetalShapeScheme", "", LxValueType.Value, XsdType.Token, Default = "http://www.fpml.org/coding-scheme/commodity-metal-shape")]
    public string CommodityMetalShapeScheme { get; set; }
    [LxValue(LxValueType.Value, XsdType.String, MaxLength="255")]
    public string Value { get; set; } = "";
  }
  #endregion


  #region <tns:CommodityMultipleExercise> ct
  /// <summary>
  /// Both quantities reuse CommodityNotionalQuantityCt. As a result, each one may carry its own id,
  /// unit, frequency and amount.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityMultipleExercise", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityMultipleExerciseCt
  {
    [LxElementCt("integralMultipleQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CommodityNotionalQuantityCt IntegralMultipleQuantity { get; set; }
    [LxElementCt("minimumNotionalQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CommodityNotionalQuantityCt MinimumNotionalQuantity { get; set; }
  }
  #endregion


  #region <tns:CommodityNotionalQuantity> ct
  /// <summary>
  /// Combines an optional unit, frequency and amount under an optional XML id. This type is reused
  /// for notional quantities, notional steps and the exercise quantities above.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityNotionalQuantity", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityNotionalQuantityCt
  {
    /// <summary>
    /// XsdType.Id marks this as an XML ID that other elements can reference. Uniqueness across a
    /// document is not checked by this class.
    /// </summary>
    [LxAttribute("id", "", LxValueType.Value, XsdType.Id)]
    public string Id { get; set; }
    [LxElementCt("quantityUnit", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public QuantityUnitCt QuantityUnit { get; set; }
    [LxElementCt("quantityFrequency", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CommodityQuantityFrequencyCt QuantityFrequency { get; set; }
    /// <summary>
    /// Optional and declared NonNegativeDecimal. Leaving it null omits the amount, which is
    /// different from setting a zero quantity.
    /// </summary>
    [LxElementValue("quantity", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.NonNegativeDecimal, MinOccurs=0, MaxOccurs=1)]
    public BigDecimal? Quantity { get; set; }
  }
  #endregion


  #region <tns:CommodityNotionalQuantitySchedule> ct
  /// <summary>
  /// Sets the notional quantity period by period. Each period can be tied to calculation periods by
  /// one of three reference properties, and each one is optional.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityNotionalQuantitySchedule", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityNotionalQuantityScheduleCt
  {
    [LxAttribute("id", "", LxValueType.Value, XsdType.Id)]
    public string Id { get; set; }
    /// <summary>
    /// The three calculation-period references are independent optional properties. Nothing here
    /// prevents more than one of them being set at once.
    /// </summary>
    [LxElementCt("calculationPeriodsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CalculationPeriodsReferenceCt CalculationPeriodsReference { get; set; }
    [LxElementCt("calculationPeriodsScheduleReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CalculationPeriodsScheduleReferenceCt CalculationPeriodsScheduleReference { get; set; }
    [LxElementCt("calculationPeriodsDatesReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CalculationPeriodsDatesReferenceCt CalculationPeriodsDatesReference { get; set; }
    /// <summary>
    /// Each step is a full CommodityNotionalQuantityCt, and the steps are kept in the order they
    /// are added to the list.
    /// </summary>
    [LxElementCt("notionalStep", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
    public List<CommodityNotionalQuantityCt> NotionalSteps { get; } = new List<CommodityNotionalQuantityCt>();
    /// <summary>
    /// Gives a second, independent repeating list of settlement-period schedules. It is not linked
    /// to NotionalSteps by anything in this class.
    /// </summary>
    [LxElementCt("settlementPeriodsNotionalQuantitySchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
    public List<CommoditySettlementPeriodsNotionalQuantityScheduleCt> SettlementPeriodsNotionalQuantitySchedules { get; } = new List<CommoditySettlementPeriodsNotionalQuantityScheduleCt>();
  }
  #endregion


  #region <tns:CommodityOption> ct
  /// <summary>
  /// The commodity option product. It extends ProductCt, so the inherited members are serialised
  /// together with those declared here. The class puts fixed, scheduled and floating strikes,
  /// underlying swap or forward references, physical and weather terms side by side, all of them
  /// optional.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityOption", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityOptionCt : ProductCt
  {
    /// <summary>
    /// Buyer and seller are given as separate party and account references. Each of the four is
    /// optional on its own.
    /// </summary>
    [LxElementCt("buyerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public PartyReferenceCt BuyerPartyReference { get; set; }
    [LxElementCt("buyerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public AccountReferenceCt BuyerAccountReference { get; set; }
    [LxElementCt("sellerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public PartyReferenceCt SellerPartyReference { get; set; }
    [LxElementCt("sellerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public AccountReferenceCt SellerAccountReference { get; set; }
    /// <summary>
    /// Put or call. When it is null, the option type is absent rather than defaulting to the enum's
    /// first member.
    /// </summary>
    [LxElementValue("optionType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enumeration, XsdType.Enumeration, MinOccurs=0, MaxOccurs=1)]
    public PutCallEnumEnum? OptionType { get; set; }
    [LxElementCt("commodity", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CommodityCt Commodity { get; set; }
    /// <summary>
    /// effectiveDate may repeat here, so it is a list. In contrast, terminationDate below holds at
    /// most one value.
    /// </summary>
    [LxElementCt("effectiveDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
    public List<AdjustableOrRelativeDateCt> EffectiveDates { get; } = new List<AdjustableOrRelativeDateCt>();
    [LxElementCt("terminationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public AdjustableOrRelativeDateCt TerminationDate { get; set; }
    [LxElementCt("calculationPeriodsSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CommodityCalculationPeriodsScheduleCt CalculationPeriodsSchedule { get; set; }
    [LxElementCt("calculationPeriods", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public AdjustableDatesCt CalculationPeriods { get; set; }
    [LxElementCt("pricingDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CommodityPricingDatesCt PricingDates { get; set; }
    [LxElementValue("averagingMethod", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enumeration, XsdType.Enumeration, MinOccurs=0, MaxOccurs=1)]
    public AveragingMethodEnumEnum? AveragingMethod { get; set; }
    [LxElementCt("notionalQuantitySchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CommodityNotionalQuantityScheduleCt NotionalQuantitySchedule { get; set; }
    [LxElementCt("notionalQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CommodityNotionalQuantityCt NotionalQuantity { get; set; }
    /// <summary>
    /// An optional single decimal total. It sits alongside NotionalQuantitySchedule and
    /// NotionalQuantity without being derived from either one.
    /// </summary>
    [LxElementValue("totalNotionalQuantity", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.NonNegativeDecimal, MinOccurs=0, MaxOccurs=1)]
    public BigDecimal? TotalNotionalQuantity { get; set; }
    [LxElementCt("quantityReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public QuantityReferenceCt QuantityReference { get; set; }
    /// <summary>
    /// Four strike representations follow: a fixed price per unit, a fixed schedule, a floating
    /// price and a floating schedule. Each is MinOccurs=0, and this class does not require or
    /// restrict which of them are set.
    /// </summary>
    [LxElementCt("strikePricePerUnit", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public NonNegativeMoneyCt StrikePricePerUnit { get; set; }
    [LxElementCt("strikePricePerUnitSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CommodityStrikeScheduleCt StrikePricePerUnitSchedule { get; set; }
    [LxElementCt("floatingStrikePricePerUnit", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public FloatingStrikePriceCt FloatingStrikePricePerUnit { get; set; }
    /// <summary>
    /// The floating strike schedule reuses the calculation-periods schedule type, the same type
    /// used by CalculationPeriodsSchedule above.
    /// </summary>
    [LxElementCt("floatingStrikePricePerUnitSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CommodityCalculationPeriodsScheduleCt FloatingStrikePricePerUnitSchedule { get; set; }
    /// <summary>
    /// These properties hold a nested swap or forward as the option's underlying. Either, both or
    /// neither can be set on the object.
    /// </summary>
    [LxElementCt("commoditySwap", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CommoditySwapCt CommoditySwap { get; set; }
    [LxElementCt("commodityForward", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CommodityForwardCt CommodityForward { get; set; }
    [LxElementCt("physicalExercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CommodityPhysicalExerciseCt PhysicalExercise { get; set; }
    /// <summary>
    /// A repeating list of exercise terms, separate from the single optional PhysicalExercise
    /// above.
    /// </summary>
    [LxElementCt("exercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
    public List<CommodityExerciseCt> Exercises { get; } = new List<CommodityExerciseCt>();
    /// <summary>
    /// The weather fields are optional like the rest and sit on the same class as the energy and
    /// metal fields. Their use depends on which fields the caller fills in.
    /// </summary>
    [LxElementCt("weatherCalculationPeriods", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public WeatherCalculationPeriodsCt WeatherCalculationPeriods { get; set; }
    [LxElementCt("weatherCalculationPeriodsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CalculationPeriodsReferenceCt WeatherCalculationPeriodsReference { get; set; }
    [LxElementCt("weatherNotionalAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public NonNegativeMoneyCt WeatherNotionalAmount { get; set; }
    [LxElementCt("weatherIndexStrikeLevel", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public WeatherIndexCt WeatherIndexStrikeLevel { get; set; }
    [LxElementCt("calculation", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public WeatherLegCalculationCt Calculation { get; set; }
    [LxElementCt("weatherIndexData", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public WeatherIndexDataCt WeatherIndexData { get; set; }
    /// <summary>
    /// A nullable bool, so three states are possible: absent, true or false.
    /// </summary>
    [LxElementValue("commonPricing", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Boolean, MinOccurs=0, MaxOccurs=1)]
    public bool? CommonPricing { get; set; }
    [LxElementCt("marketDisruption", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CommodityMarketDisruptionCt MarketDisruption { get; set; }
    /// <summary>
    /// A single optional enum. It is distinct from the MarketDisruption complex type on the line
    /// before it.
    /// </summary>
    [LxElementValue("settlementDisruption", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enumeration, XsdType.Enumeration, MinOccurs=0, MaxOccurs=1)]
    public CommodityBullionSettlementDisruptionEnumEnum? SettlementDisruption { get; set; }
    /// <summary>
    /// Premiums repeat, so several premium entries can be added to one option.
    /// </summary>
    [LxElementCt("premium", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
    public List<CommodityPremiumCt> Premiums { get; } = new List<CommodityPremiumCt>();
    [LxElementCt("rounding", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public RoundingCt Rounding { get; set; }
    /// <summary>
    /// Per-settlement-period quantities kept as a list. They are independent of the schedule's own
    /// settlement-period list.
    /// </summary>
    [LxElementCt("settlementPeriodsNotionalQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
    public List<CommoditySettlementPeriodsNotionalQuantityCt> SettlementPeriodsNotionalQuantities { get; } = new List<CommoditySettlementPeriodsNotionalQuantityCt>();
  }
  #endregion


  #region <tns:CommodityPayRelativeToEvent> ct
  [LxSimpleComplexTypeDefinition("CommodityPayRelativeToEvent", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityPayRelativeToEventCt
  {
    [LxAttribute("commodityPayRelativeToEventScheme", "", LxValueType.Value, XsdType.Token, Default = "http://www.fpml.org/coding-scheme/commodity-pay-relative-to-event")]
    public string CommodityPayRelativeToEventScheme { get; set; }
    [LxValue(LxValueType.Value, XsdType.String, MaxLength="255")]
    public string Value { get; set; } = "";
  }
  #endregion


  #region <tns:CommodityPhysicalAmericanExercise> ct
  /// <summary>
  /// Physical American-style exercise terms. They extend ExerciseCt, so this type carries the
  /// inherited exercise members as well as those declared here.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityPhysicalAmericanExercise", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityPhysicalAmericanExerciseCt : ExerciseCt
  {
    /// <summary>
    /// Absolute commencement and expiration dates share the AdjustableOrRelativeDatesCt type. Each
    /// one is optional.
    /// </summary>
    [LxElementCt("commencementDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public AdjustableOrRelativeDatesCt CommencementDates { get; set; }
    [LxElementCt("expirationDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public AdjustableOrRelativeDatesCt ExpirationDates { get; set; }
    /// <summary>
    /// The relative commencement dates use CommodityRelativeExpirationDatesCt, the same type as
    /// RelativeExpirationDates below. Both relative forms therefore have one structure.
    /// </summary>
    [LxElementCt("relativeCommencementDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CommodityRelativeExpirationDatesCt RelativeCommencementDates { get; set; }
    [LxElementCt("relativeExpirationDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CommodityRelativeExpirationDatesCt RelativeExpirationDates { get; set; }
    /// <summary>
    /// Both times use PrevailingTimeCt and are optional. Setting one does not set or check the
    /// other.
    /// </summary>
    [LxElementCt("latestExerciseTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public PrevailingTimeCt LatestExerciseTime { get; set; }
    [LxElementCt("expirationTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public PrevailingTimeCt ExpirationTime { get; set; }
  }
  #endregion
  #endregion
}
