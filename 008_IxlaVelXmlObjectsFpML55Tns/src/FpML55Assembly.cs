/*
 * Declares data-only classes for XML complex types in the FpML 5 reporting namespace, and each
 * class is tied to its schema type name by an LxSimpleComplexTypeDefinition attribute. Every
 * property carries one mapping attribute: LxValue marks element text, LxAttribute marks an XML
 * attribute, LxElementValue marks a child element with a simple value, and LxElementCt marks a
 * child element that holds another class. The classes contain no logic and share no state. They
 * nest into object trees; for example, GenericProductCt holds lists of GenericCommodityGradeCt and
 * GenericOptionStrikeCt. Children that occur at most once are nullable references or nullable
 * value types, and repeating children are get-only lists that start empty.
 */
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;



namespace IxlaVel.XmlObjects.FpML55.Tns;
#region Complex Types

/// <summary>
/// Holds a text value qualified by a scheme URI. Value starts as an empty string, so a new instance
/// never has null text, while the scheme starts as null.
/// </summary>
[LxSimpleComplexTypeDefinition("GasQuality", "http://www.fpml.org/FpML-5/reporting")]
public class GasQualityCt
{
	/// <summary>
	/// The MaxLength facet allows text of up to 255 characters, so a 256-character value breaks it.
	/// Under XSD, a normalizedString must not contain carriage returns, line feeds or tabs.
	/// </summary>
	[LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
	public string Value { get; set; } = "";

	/// <summary>
	/// The default scheme URI exists only in the attribute metadata. The property has no
	/// initializer, so a new instance reads null here, not that URI.
	/// </summary>
	[LxAttribute("gasQualityScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default = "http://www.fpml.org/coding-scheme/commodity-gas-quality")]
	public string GasQualityScheme { get; set; }
}

/// <summary>
/// Every child element is optional and appears at most once, except additionalTerm. Single children
/// stay null until assigned.
/// </summary>
[LxSimpleComplexTypeDefinition("GeneralTerms", "http://www.fpml.org/FpML-5/reporting")]
public class GeneralTermsCt
{
	[LxElementCt("effectiveDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public AdjustableDate2Ct EffectiveDate { get; set; }

	[LxElementCt("scheduledTerminationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public AdjustableDate2Ct ScheduledTerminationDate { get; set; }

	[LxElementCt("buyerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public PartyReferenceCt BuyerPartyReference { get; set; }

	[LxElementCt("buyerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public AccountReferenceCt BuyerAccountReference { get; set; }

	[LxElementCt("sellerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public PartyReferenceCt SellerPartyReference { get; set; }

	[LxElementCt("sellerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public AccountReferenceCt SellerAccountReference { get; set; }

	[LxElementCt("dateAdjustments", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public BusinessDayAdjustmentsCt DateAdjustments { get; set; }

	[LxElementCt("referenceInformation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public ReferenceInformationCt ReferenceInformation { get; set; }

	[LxElementCt("indexReferenceInformation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public IndexReferenceInformationCt IndexReferenceInformation { get; set; }

	[LxElementCt("basketReferenceInformation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public BasketReferenceInformationCt BasketReferenceInformation { get; set; }

	/// <summary>
	/// The nullable bool has three states: null when no value is held, or true or false when the
	/// element carries a value.
	/// </summary>
	[LxElementValue("substitution", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
	public bool? Substitution { get; set; }

	[LxElementValue("modifiedEquityDelivery", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
	public bool? ModifiedEquityDelivery { get; set; }

	/// <summary>
	/// The list is get-only and initialized with an empty collection expression. Callers add to it
	/// or clear it but cannot replace or null it. A MaxOccurs of int.MaxValue stands for an
	/// unbounded number of occurrences.
	/// </summary>
	[LxElementCt("additionalTerm", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
	public List<AdditionalTermCt> AdditionalTerms { get; } = [];
}

/// <summary>
/// Describes an agreement by its type, version, date, governing law and any number of amendment
/// dates.
/// </summary>
[LxSimpleComplexTypeDefinition("GenericAgreement", "http://www.fpml.org/FpML-5/reporting")]
public class GenericAgreementCt
{
	[LxElementCt("type", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public AgreementTypeCt Type { get; set; }

	[LxElementCt("version", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public AgreementVersionCt Version { get; set; }

	/// <summary>
	/// The date is stored as an LxDateTime but mapped as an XSD date, and null means no date is
	/// held.
	/// </summary>
	[LxElementValue("date", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
	public LxDateTime? Date { get; set; }

	[LxElementCt("governingLaw", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public GoverningLawCt GoverningLaw { get; set; }

	/// <summary>
	/// The list items are non-nullable, so each entry is a real date, and the list length is the
	/// number of amendmentDate elements.
	/// </summary>
	[LxElementValue("amendmentDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = int.MaxValue)]
	public List<LxDateTime> AmendmentDates { get; } = [];
}

/// <summary>
/// Pairs an optional start time and end time with a repeating list of the days of the week they
/// apply to.
/// </summary>
[LxSimpleComplexTypeDefinition("GenericCommodityDeliveryPeriod", "http://www.fpml.org/FpML-5/reporting")]
public class GenericCommodityDeliveryPeriodCt
{
	[LxElementCt("startTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public OffsetPrevailingTimeCt StartTime { get; set; }

	[LxElementCt("endTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public OffsetPrevailingTimeCt EndTime { get; set; }

	/// <summary>
	/// This is a list of enum values (LxValueType.Enum), not text. Each entry corresponds to one
	/// applicableDay element.
	/// </summary>
	[LxElementValue("applicableDay", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = int.MaxValue)]
	public List<DayOfWeekEnumEnum> ApplicableDays { get; } = [];
}

[LxSimpleComplexTypeDefinition("GenericCommodityGrade", "http://www.fpml.org/FpML-5/reporting")]
public class GenericCommodityGradeCt
{
	[LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
	public string Value { get; set; } = "";

	/// <summary>
	/// Unlike the other scheme attributes in this file, this one declares no Default, so a null
	/// here has no fallback URI in the metadata.
	/// </summary>
	[LxAttribute("commodityGradeScheme", "", LxValueType.Value, XsdType.XsdAnyUri)]
	public string CommodityGradeScheme { get; set; }
}

/// <summary>
/// Links an optional underlyer reference with an optional day count fraction, and neither field
/// depends on the other.
/// </summary>
[LxSimpleComplexTypeDefinition("GenericDayCount", "http://www.fpml.org/FpML-5/reporting")]
public class GenericDayCountCt
{
	[LxElementCt("underlyerReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public UnderlyerReferenceCt UnderlyerReference { get; set; }

	[LxElementCt("dayCountFraction", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public DayCountFractionCt DayCountFraction { get; set; }
}

[LxSimpleComplexTypeDefinition("GenericDimension", "http://www.fpml.org/FpML-5/reporting")]
public class GenericDimensionCt
{
	/// <summary>
	/// This text is a plain XSD string with no MaxLength, unlike the normalizedString values
	/// elsewhere in this file, so it may contain line breaks.
	/// </summary>
	[LxValue(LxValueType.Value, XsdType.XsdString)]
	public string Value { get; set; } = "";

	/// <summary>
	/// Under XSD, an IDREF value must match an ID declared elsewhere in the same XML document.
	/// </summary>
	[LxAttribute("href", "", LxValueType.Value, XsdType.XsdIdRef)]
	public string Href { get; set; }

	/// <summary>
	/// Marked Required and initialized to an empty string, so a new instance has a non-null name
	/// even before one is assigned.
	/// </summary>
	[LxAttribute("name", "", LxValueType.Value, XsdType.XsdNormalizedString, Required = true)]
	public string Name { get; set; } = "";
}

/// <summary>
/// Exercise style as scheme-qualified text, with the same shape as GasQualityCt but a different
/// default scheme URI.
/// </summary>
[LxSimpleComplexTypeDefinition("GenericExerciseStyle", "http://www.fpml.org/FpML-5/reporting")]
public class GenericExerciseStyleCt
{
	[LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
	public string Value { get; set; } = "";

	[LxAttribute("exerciseStyleScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default = "http://www.fpml.org/coding-scheme/generic-exercise-style")]
	public string ExerciseStyleScheme { get; set; }
}

/// <summary>
/// Adds a payer party reference and an underlyer reference to the members inherited from
/// FrequencyCt.
/// </summary>
[LxSimpleComplexTypeDefinition("GenericFrequency", "http://www.fpml.org/FpML-5/reporting")]
public class GenericFrequencyCt : FrequencyCt
{
	[LxElementCt("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public PartyReferenceCt PayerPartyReference { get; set; }

	[LxElementCt("underlyerReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public UnderlyerReferenceCt UnderlyerReference { get; set; }
}

/// <summary>
/// Adds an optional units string to the members inherited from EquityStrikeCt.
/// </summary>
[LxSimpleComplexTypeDefinition("GenericOptionStrike", "http://www.fpml.org/FpML-5/reporting")]
public class GenericOptionStrikeCt : EquityStrikeCt
{
	[LxElementValue("units", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdNormalizedString, MinOccurs = 0, MaxOccurs = 1)]
	public string Units { get; set; }
}

/// <summary>
/// Extends ProductCt with the widest set of optional trade fields in this file. The single-valued
/// children come first and all the repeating children are lists at the end.
/// </summary>
[LxSimpleComplexTypeDefinition("GenericProduct", "http://www.fpml.org/FpML-5/reporting")]
public class GenericProductCt : ProductCt
{
	[LxElementValue("multiLeg", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
	public bool? MultiLeg { get; set; }

	[LxElementCt("buyerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public PartyReferenceCt BuyerPartyReference { get; set; }

	[LxElementCt("buyerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public AccountReferenceCt BuyerAccountReference { get; set; }

	[LxElementCt("sellerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public PartyReferenceCt SellerPartyReference { get; set; }

	[LxElementCt("sellerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public AccountReferenceCt SellerAccountReference { get; set; }

	[LxElementCt("premium", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public SimplePaymentCt Premium { get; set; }

	[LxElementCt("effectiveDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public AdjustableDate2Ct EffectiveDate { get; set; }

	[LxElementCt("expirationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public AdjustableDate2Ct ExpirationDate { get; set; }

	[LxElementCt("terminationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public AdjustableDate2Ct TerminationDate { get; set; }

	/// <summary>
	/// A nullable enum, so null means no load type while any set value is one of the
	/// LoadTypeEnumEnum members.
	/// </summary>
	[LxElementValue("loadType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
	public LoadTypeEnumEnum? LoadType { get; set; }

	/// <summary>
	/// Decimal elements use BigDecimal rather than the built-in decimal type, and null means no
	/// quantity is held.
	/// </summary>
	[LxElementValue("quantity", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
	public BigDecimal? Quantity { get; set; }

	[LxElementCt("quantityFrequency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public CommodityQuantityFrequencyCt QuantityFrequency { get; set; }

	[LxElementCt("fixedPrice", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public FixedPriceCt FixedPrice { get; set; }

	[LxElementCt("interconnectionPoint", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public InterconnectionPointCt InterconnectionPoint { get; set; }

	/// <summary>
	/// MinExclusive "0" requires a value strictly above zero. For example, 0 fails while 0.0001
	/// passes.
	/// </summary>
	[LxElementValue("optionEntitlement", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1, MinExclusive = "0")]
	public BigDecimal? OptionEntitlement { get; set; }

	/// <summary>
	/// Same positive-only rule as OptionEntitlement: a count of 0 options breaks the facet.
	/// </summary>
	[LxElementValue("numberOfOptions", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1, MinExclusive = "0")]
	public BigDecimal? NumberOfOptions { get; set; }

	[LxElementCt("optionType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public OptionTypeCt OptionType { get; set; }

	[LxElementCt("commencementDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public AdjustableDate2Ct CommencementDate { get; set; }

	[LxElementCt("exerciseStyle", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public GenericExerciseStyleCt ExerciseStyle { get; set; }

	[LxElementValue("settlementType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
	public SettlementTypeEnumEnum? SettlementType { get; set; }

	/// <summary>
	/// Each repeating child has its own get-only list, so adding to one list never affects another.
	/// </summary>
	[LxElementCt("counterpartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
	public List<PartyReferenceCt> CounterpartyReferences { get; } = [];

	[LxElementCt("underlyer", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
	public List<TradeUnderlyer2Ct> Underlyers { get; } = [];

	[LxElementCt("notional", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
	public List<CashflowNotionalCt> Notionals { get; } = [];

	[LxElementCt("grade", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
	public List<GenericCommodityGradeCt> Grades { get; } = [];

	[LxElementCt("settlementPeriods", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
	public List<GenericCommodityDeliveryPeriodCt> SettlementPeriods { get; } = [];

	[LxElementCt("strike", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
	public List<GenericOptionStrikeCt> Strikes { get; } = [];

	[LxElementCt("paymentFrequency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
	public List<GenericFrequencyCt> PaymentFrequencies { get; } = [];

	[LxElementCt("resetFrequency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
	public List<GenericResetFrequencyCt> ResetFrequencies { get; } = [];

	[LxElementCt("settlementCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
	public List<IdentifiedCurrencyCt> SettlementCurrencies { get; } = [];
}

/// <summary>
/// Holds an exchange rate with its currency pair, optional spot and forward components, and any
/// number of cross rates.
/// </summary>
[LxSimpleComplexTypeDefinition("GenericProductExchangeRate", "http://www.fpml.org/FpML-5/reporting")]
public class GenericProductExchangeRateCt
{
	[LxElementCt("quotedCurrencyPair", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public GenericProductQuotedCurrencyPairCt QuotedCurrencyPair { get; set; }

	/// <summary>
	/// Both rate and spotRate must be strictly positive when present, so a rate of 0 breaks the
	/// MinExclusive facet.
	/// </summary>
	[LxElementValue("rate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1, MinExclusive = "0")]
	public BigDecimal? Rate { get; set; }

	[LxElementValue("spotRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1, MinExclusive = "0")]
	public BigDecimal? SpotRate { get; set; }

	/// <summary>
	/// ForwardPoints has no bound, so negative values such as -12.5 satisfy the mapping.
	/// </summary>
	[LxElementValue("forwardPoints", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
	public BigDecimal? ForwardPoints { get; set; }

	/// <summary>
	/// As an XSD pattern, "1" matches only the literal text 1. A value written as 1.0 or 2 does not
	/// match it.
	/// </summary>
	[LxElementValue("pointValue", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1, Pattern = "1")]
	public BigDecimal? PointValue { get; set; }

	[LxElementCt("crossRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
	public List<CrossRateCt> CrossRates { get; } = [];
}

/// <summary>
/// Both currencies and the quote basis are optional, so a pair may be only partly filled.
/// </summary>
[LxSimpleComplexTypeDefinition("GenericProductQuotedCurrencyPair", "http://www.fpml.org/FpML-5/reporting")]
public class GenericProductQuotedCurrencyPairCt
{
	[LxElementCt("currency1", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public CurrencyCt Currency1 { get; set; }

	[LxElementCt("currency2", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public CurrencyCt Currency2 { get; set; }

	/// <summary>
	/// A nullable enum, where null means no quote basis is held.
	/// </summary>
	[LxElementValue("quoteBasis", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
	public QuoteBasisEnumEnum? QuoteBasis { get; set; }
}

/// <summary>
/// Adds only an underlyer reference to the members inherited from FrequencyCt. Unlike
/// GenericFrequencyCt, it has no payer party reference.
/// </summary>
[LxSimpleComplexTypeDefinition("GenericResetFrequency", "http://www.fpml.org/FpML-5/reporting")]
public class GenericResetFrequencyCt : FrequencyCt
{
	[LxElementCt("underlyerReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public UnderlyerReferenceCt UnderlyerReference { get; set; }
}

/// <summary>
/// Governing law as scheme-qualified text limited to 255 characters, with a default scheme held
/// only in the attribute.
/// </summary>
[LxSimpleComplexTypeDefinition("GoverningLaw", "http://www.fpml.org/FpML-5/reporting")]
public class GoverningLawCt
{
	[LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
	public string Value { get; set; } = "";

	[LxAttribute("governingLawScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default = "http://www.fpml.org/coding-scheme/governing-law")]
	public string GoverningLawScheme { get; set; }
}

/// <summary>
/// Holds an optional flag and an optional grace period offset. Nothing here ties one value to the
/// other, so either can be set alone.
/// </summary>
[LxSimpleComplexTypeDefinition("GracePeriodExtension", "http://www.fpml.org/FpML-5/reporting")]
public class GracePeriodExtensionCt
{
	[LxElementValue("applicable", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
	public bool? Applicable { get; set; }

	[LxElementCt("gracePeriod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
	public OffsetCt GracePeriod { get; set; }
}
#endregion
