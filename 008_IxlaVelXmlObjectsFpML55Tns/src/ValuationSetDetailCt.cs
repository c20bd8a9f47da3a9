/*
 * Declares plain data classes that mirror complex types of the FpML 5 reporting schema, one class
 * per type, each tagged with the XML type name and namespace. The classes hold no logic. Each
 * property's attribute states how it maps to XML: the element's own text, an XML attribute, a
 * nested complex element, or a child element with a simple value. The attribute also gives the XSD
 * type, facets such as MaxLength, MinInclusive or MinExclusive, and the occurrence bounds. Every
 * element here has MinOccurs 0, so a null property means the element is absent. Repeating elements
 * are get-only lists that start empty, and several classes add their own elements on top of a base
 * complex type.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Xml.Serialization;
using static IxlaVel.XmlObjects.Attribution.XsdType;
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    // =============================================================== ValuationSetDetailCt ===============
    [LxSimpleComplexTypeDefinition("ValuationSetDetail", "http://www.fpml.org/FpML-5/reporting")]
    public class ValuationSetDetailCt
    {
        /// <summary>
        /// The element's text content is a normalizedString capped at 255 characters. It is
        /// initialised to an empty string, so a new instance never returns null for Value even
        /// before it is assigned.
        /// </summary>
        [LxValue(LxValueType.Value, XsNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";
        /// <summary>
        /// Unlike the verification scheme attributes further down, this scheme attribute declares
        /// no Default, and with no initialiser the property stays null until set.
        /// </summary>
        [LxAttribute("valuationSetDetailScheme", "", LxValueType.Value, XsAnyURI)]
        public string ValuationSetDetailScheme { get; set; }
    }
    // =============================================================== VarianceAmountCt ===============
    [LxSimpleComplexTypeDefinition("VarianceAmount", "http://www.fpml.org/FpML-5/reporting")]
    public class VarianceAmountCt : CalculatedAmountCt
    {

        /// <summary>
        /// This class adds a single optional nested variance block to the amount fields it inherits
        /// from CalculatedAmountCt.
        /// </summary>
        [LxElementCt("variance", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public VarianceCt Variance { get; set; }
    }
    // =============================================================== VarianceCt ===============
    [LxSimpleComplexTypeDefinition("Variance", "http://www.fpml.org/FpML-5/reporting")]
    public class VarianceCt : CalculationFromObservationCt
    {

        /// <summary>
        /// The money type here is NonNegativeMoneyCt, not MoneyCt, so the type itself limits the
        /// amount's sign.
        /// </summary>
        [LxElementCt("varianceAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public NonNegativeMoneyCt VarianceAmount { get; set; }
        /// <summary>
        /// MinInclusive 0 accepts zero as a strike, whereas the cap below uses MinExclusive and
        /// rejects it. For example, 0 is valid here but not for unadjustedVarianceCap.
        /// </summary>
        [LxElementValue("volatilityStrikePrice", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsDecimal, MinInclusive = "0", MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? VolatilityStrikePrice { get; set; }
        [LxElementValue("varianceStrikePrice", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsDecimal, MinInclusive = "0", MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? VarianceStrikePrice { get; set; }
        /// <summary>
        /// A nullable bool keeps three states: null leaves the element out, while false and true
        /// are both written as values.
        /// </summary>
        [LxElementValue("varianceCap", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsBoolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? VarianceCap { get; set; }
        /// <summary>
        /// MinExclusive 0 means the value must be strictly greater than zero. A value of 0.0001
        /// passes, and 0 or any negative number breaks the facet.
        /// </summary>
        [LxElementValue("unadjustedVarianceCap", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsDecimal, MinExclusive = "0", MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? UnadjustedVarianceCap { get; set; }

        /// <summary>
        /// This is an optional nested block that sits beside the plain cap fields above. Nothing in
        /// this class ties the two together or makes one exclude the other.
        /// </summary>
        [LxElementCt("boundedVariance", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public BoundedVarianceCt BoundedVariance { get; set; }

        /// <summary>
        /// This is a complex element rather than a simple value, so it is null when absent, not an
        /// empty instance.
        /// </summary>
        [LxElementCt("exchangeTradedContractNearest", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ExchangeTradedContractCt ExchangeTradedContractNearest { get; set; }
        /// <summary>
        /// No Min facet is declared, so unlike the strike and cap fields this amount has no lower
        /// bound in the attribute.
        /// </summary>
        [LxElementValue("vegaNotionalAmount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsDecimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? VegaNotionalAmount { get; set; }
    }
    // =============================================================== VarianceLegCt ===============
    [LxSimpleComplexTypeDefinition("VarianceLeg", "http://www.fpml.org/FpML-5/reporting")]
    public class VarianceLegCt : DirectionalLegUnderlyerValuationCt
    {

        /// <summary>
        /// The amount is a VarianceAmountCt, which chains to VarianceCt, so a leg's variance terms
        /// are reached through Amount and then Variance.
        /// </summary>
        [LxElementCt("amount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public VarianceAmountCt Amount { get; set; }
    }
    // =============================================================== VarianceOptionTransactionSupplementCt ===============
    [LxSimpleComplexTypeDefinition("VarianceOptionTransactionSupplement", "http://www.fpml.org/FpML-5/reporting")]
    public class VarianceOptionTransactionSupplementCt : OptionBaseCt
    {

        /// <summary>
        /// The premium and exercise blocks are optional complex elements added to what OptionBaseCt
        /// declares.
        /// </summary>
        [LxElementCt("equityPremium", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public EquityPremiumCt EquityPremium { get; set; }

        [LxElementCt("equityExercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public EquityExerciseValuationSettlementCt EquityExercise { get; set; }
        /// <summary>
        /// A nullable bool, so leaving it null omits the element rather than writing false.
        /// </summary>
        [LxElementValue("exchangeLookAlike", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsBoolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? ExchangeLookAlike { get; set; }

        /// <summary>
        /// The enum is mapped with LxValueType.Enum and XsdType.Enum, not a value type. The
        /// property holds a nullable MethodOfAdjustmentEnumEnum so that null means the element is
        /// absent.
        /// </summary>
        [LxElementValue("methodOfAdjustment", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public MethodOfAdjustmentEnumEnum? MethodOfAdjustment { get; set; }
        /// <summary>
        /// Entitlement and multiplier both use MinExclusive 0, so each must be strictly positive
        /// when present.
        /// </summary>
        [LxElementValue("optionEntitlement", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsDecimal, MinExclusive = "0", MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? OptionEntitlement { get; set; }
        [LxElementValue("multiplier", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsDecimal, MinExclusive = "0", MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? Multiplier { get; set; }

        /// <summary>
        /// This lets an option supplement carry a full VarianceSwapTransactionSupplementCt,
        /// including that type's own list of variance legs.
        /// </summary>
        [LxElementCt("varianceSwapTransactionSupplement", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public VarianceSwapTransactionSupplementCt VarianceSwapTransactionSupplement { get; set; }
    }
    // =============================================================== VarianceSwapCt ===============
    [LxSimpleComplexTypeDefinition("VarianceSwap", "http://www.fpml.org/FpML-5/reporting")]
    public class VarianceSwapCt : NettedSwapBaseCt
    {

        /// <summary>
        /// MaxOccurs int.MaxValue marks an unbounded element. The list is get-only and created
        /// empty, so callers add legs to it, and an empty list means no varianceLeg elements.
        /// </summary>
        [LxElementCt("varianceLeg", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<VarianceLegCt> VarianceLegs { get; } = new List<VarianceLegCt>();
    }
    // =============================================================== VarianceSwapTransactionSupplementCt ===============
    [LxSimpleComplexTypeDefinition("VarianceSwapTransactionSupplement", "http://www.fpml.org/FpML-5/reporting")]
    public class VarianceSwapTransactionSupplementCt : ProductCt
    {
        /// <summary>
        /// Both fallback flags are optional nullable bools, so null and false are different states.
        /// </summary>
        [LxElementValue("multipleExchangeIndexAnnexFallback", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsBoolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? MultipleExchangeIndexAnnexFallback { get; set; }
        [LxElementValue("componentSecurityIndexAnnexFallback", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsBoolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? ComponentSecurityIndexAnnexFallback { get; set; }

        /// <summary>
        /// The local and relevant jurisdictions share the CountryCodeCt type and differ only by
        /// element name.
        /// </summary>
        [LxElementCt("localJurisdiction", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CountryCodeCt LocalJurisdiction { get; set; }

        [LxElementCt("relevantJurisdiction", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CountryCodeCt RelevantJurisdiction { get; set; }

        /// <summary>
        /// This has the same element name and item type as VarianceSwapCt.VarianceLegs. The list is
        /// likewise read-only as a reference and starts empty.
        /// </summary>
        [LxElementCt("varianceLeg", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<VarianceLegCt> VarianceLegs { get; } = new List<VarianceLegCt>();
    }
    // =============================================================== VariationMarginTermCt ===============
    [LxSimpleComplexTypeDefinition("VariationMarginTerm", "http://www.fpml.org/FpML-5/reporting")]
    public class VariationMarginTermCt
    {
        /// <summary>
        /// All three margin terms are optional, so an empty instance maps to an element with no
        /// children.
        /// </summary>
        [LxElementCt("threshold", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ThresholdCt Threshold { get; set; }
        /// <summary>
        /// No facet is declared here, so the attribute puts no sign or range limit on the transfer
        /// amount.
        /// </summary>
        [LxElementValue("minimumTransferAmount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsDecimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? MinimumTransferAmount { get; set; }

        [LxElementCt("transferRounding", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TransferRoundingCt TransferRounding { get; set; }
    }
    // =============================================================== VariationRequirementCt ===============
    [LxSimpleComplexTypeDefinition("VariationRequirement", "http://www.fpml.org/FpML-5/reporting")]
    public class VariationRequirementCt
    {

        /// <summary>
        /// There is at most one deliver block, while any number of return blocks may follow in the
        /// list below.
        /// </summary>
        [LxElementCt("deliver", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MarginRequirementDeliverCt Deliver { get; set; }

        /// <summary>
        /// The XML element is named return, and the property is the plural Returns because it holds
        /// every occurrence.
        /// </summary>
        [LxElementCt("return", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<MarginRequirementReturnCt> Returns { get; } = new List<MarginRequirementReturnCt>();
    }
    // =============================================================== VariationResultCt ===============
    [LxSimpleComplexTypeDefinition("VariationResult", "http://www.fpml.org/FpML-5/reporting")]
    public class VariationResultCt
    {
        /// <summary>
        /// Giver and taker are both PartyReferenceCt, so which side a party is on depends only on
        /// which property holds the reference.
        /// </summary>
        [LxElementCt("giverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt GiverPartyReference { get; set; }

        [LxElementCt("takerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt TakerPartyReference { get; set; }

        /// <summary>
        /// This is optional like the party references. Nothing in the class checks that an amount
        /// is present when both parties are set.
        /// </summary>
        [LxElementCt("marginCallAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MoneyCt MarginCallAmount { get; set; }
    }
    // =============================================================== VerificationMethodCt ===============
    [LxSimpleComplexTypeDefinition("VerificationMethod", "http://www.fpml.org/FpML-5/reporting")]
    public class VerificationMethodCt
    {
        /// <summary>
        /// The shape matches ValuationSetDetailCt: normalizedString text capped at 255 characters,
        /// initialised to an empty string.
        /// </summary>
        [LxValue(LxValueType.Value, XsNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";
        /// <summary>
        /// The attribute declares a Default scheme URI. The property has no initialiser, though, so
        /// this class does not assign that default and the property reads null until set.
        /// </summary>
        [LxAttribute("verificationMethodScheme", "", LxValueType.Value, XsAnyURI, Default = "http://www.fpml.org/coding-scheme/verification-method")]
        public string VerificationMethodScheme { get; set; }
    }
    // =============================================================== VerificationStatusCt ===============
    [LxSimpleComplexTypeDefinition("VerificationStatus", "http://www.fpml.org/FpML-5/reporting")]
    public class VerificationStatusCt
    {
        /// <summary>
        /// The text is capped at 255 characters and defaults to an empty string, the same pattern
        /// as the other scheme-coded value classes here.
        /// </summary>
        [LxValue(LxValueType.Value, XsNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";
        /// <summary>
        /// As with the verification method scheme, the Default sits only in the attribute, and the
        /// property itself starts null.
        /// </summary>
        [LxAttribute("verificationStatusScheme", "", LxValueType.Value, XsAnyURI, Default = "http://www.fpml.org/coding-scheme/verification-status")]
        public string VerificationStatusScheme { get; set; }
    }
    // =============================================================== VerificationStatusNotificationCt ===============
    [LxSimpleComplexTypeDefinition("VerificationStatusNotification", "http://www.fpml.org/FpML-5/reporting")]
    public class VerificationStatusNotificationCt : NonCorrectableRequestMessageCt
    {

        /// <summary>
        /// These elements are added to the message fields inherited from
        /// NonCorrectableRequestMessageCt.
        /// </summary>
        [LxElementCt("status", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public VerificationStatusCt Status { get; set; }
        [LxElementCt("partyTradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyTradeIdentifierCt PartyTradeIdentifier { get; set; }
        /// <summary>
        /// Reasons, parties and accounts are unbounded get-only lists that start empty, so a
        /// notification with none of them still has non-null collections.
        /// </summary>
        [LxElementCt("reason", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<ReasonCt> Reasons { get; } = new List<ReasonCt>();
        [LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<PartyCt> Parties { get; } = new List<PartyCt>();
        [LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<AccountCt> Accounts { get; } = new List<AccountCt>();
    }
    // =============================================================== VersionedContractIdCt ===============
    [LxSimpleComplexTypeDefinition("VersionedContractId", "http://www.fpml.org/FpML-5/reporting")]
    public class VersionedContractIdCt
    {

        [LxElementCt("contractId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ContractIdCt ContractId { get; set; }
        /// <summary>
        /// XsNonNegativeInteger maps to a nullable BigInteger, so large versions are not truncated.
        /// The class itself does not check for negative values, and the non-negative rule is
        /// expressed only through the XSD type in the attribute.
        /// </summary>
        [LxElementValue("version", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsNonNegativeInteger, MinOccurs = 0, MaxOccurs = 1)]
        public BigInteger? Version { get; set; }

        /// <summary>
        /// The effective date is an IdentifiedDateCt, so it is a complex element rather than a bare
        /// date value.
        /// </summary>
        [LxElementCt("effectiveDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IdentifiedDateCt EffectiveDate { get; set; }
    }
    // =============================================================== VersionedTradeIdCt ===============
    [LxSimpleComplexTypeDefinition("VersionedTradeId", "http://www.fpml.org/FpML-5/reporting")]
    public class VersionedTradeIdCt
    {

        /// <summary>
        /// This class has the same three members as VersionedContractIdCt but keys on a TradeIdCt
        /// instead of a ContractIdCt.
        /// </summary>
        [LxElementCt("tradeId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TradeIdCt TradeId { get; set; }
        /// <summary>
        /// This is the same BigInteger mapping as the contract version, so any size of non-negative
        /// integer fits without overflow.
        /// </summary>
        [LxElementValue("version", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsNonNegativeInteger, MinOccurs = 0, MaxOccurs = 1)]
        public BigInteger? Version { get; set; }

        [LxElementCt("effectiveDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IdentifiedDateCt EffectiveDate { get; set; }
    }
    // =============================================================== VolatilityMatrixCt ===============
    [LxSimpleComplexTypeDefinition("VolatilityMatrix", "http://www.fpml.org/FpML-5/reporting")]
    public class VolatilityMatrixCt : PricingStructureValuationCt
    {

        /// <summary>
        /// This adds optional data points and any number of adjustments to what
        /// PricingStructureValuationCt declares.
        /// </summary>
        [LxElementCt("dataPoints", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MultiDimensionalPricingDataCt DataPoints { get; set; }

        /// <summary>
        /// The adjustment list is unbounded, get-only and starts empty.
        /// </summary>
        [LxElementCt("adjustment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<ParametricAdjustmentCt> Adjustments { get; } = new List<ParametricAdjustmentCt>();
    }
    // =============================================================== VolatilityRepresentationCt ===============
    [LxSimpleComplexTypeDefinition("VolatilityRepresentation", "http://www.fpml.org/FpML-5/reporting")]
    public class VolatilityRepresentationCt : PricingStructureCt
    {

        /// <summary>
        /// This is the only element added to PricingStructureCt, and it may be absent.
        /// </summary>
        [LxElementCt("asset", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AnyAssetReferenceCt Asset { get; set; }
    }
    // =============================================================== WeatherCalculationPeriodCt ===============
    [LxSimpleComplexTypeDefinition("WeatherCalculationPeriod", "http://www.fpml.org/FpML-5/reporting")]
    public class WeatherCalculationPeriodCt
    {

        /// <summary>
        /// The first and end days are both optional IdentifiedDateCt values. The class does not
        /// check that they are in order.
        /// </summary>
        [LxElementCt("calculationPeriodFirstDay", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IdentifiedDateCt CalculationPeriodFirstDay { get; set; }

        [LxElementCt("calculationPeriodEndDay", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IdentifiedDateCt CalculationPeriodEndDay { get; set; }
    }
    // =============================================================== WeatherCalculationPeriodsCt ===============
    [LxSimpleComplexTypeDefinition("WeatherCalculationPeriods", "http://www.fpml.org/FpML-5/reporting")]
    public class WeatherCalculationPeriodsCt
    {
        /// <summary>
        /// XsID means the value must be unique among ID attributes in the same XML document, which
        /// lets other elements refer to this block.
        /// </summary>
        [LxAttribute("id", "", LxValueType.Value, XsID)]
        public string Id { get; set; }

        /// <summary>
        /// Each entry is a WeatherCalculationPeriodCt with its own first and end day. The list
        /// starts empty and has no upper bound.
        /// </summary>
        [LxElementCt("calculationPeriod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<WeatherCalculationPeriodCt> CalculationPeriods { get; } = new List<WeatherCalculationPeriodCt>();
    }
    // =============================================================== WeatherIndexCt ===============
    [LxSimpleComplexTypeDefinition("WeatherIndex", "http://www.fpml.org/FpML-5/reporting")]
    public class WeatherIndexCt
    {
        /// <summary>
        /// This is the same ID attribute pattern as WeatherCalculationPeriodsCt, with the
        /// uniqueness rule coming from the XSD ID type.
        /// </summary>
        [LxAttribute("id", "", LxValueType.Value, XsID)]
        public string Id { get; set; }
        /// <summary>
        /// This decimal has no facet, so the attribute sets no sign limit on the quantity. Its
        /// meaning depends on the separate Unit element.
        /// </summary>
        [LxElementValue("quantity", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsDecimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? Quantity { get; set; }

        [LxElementCt("unit", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public QuantityUnitCt Unit { get; set; }
    }
    // =============================================================== WeatherIndexDataCt ===============
    [LxSimpleComplexTypeDefinition("WeatherIndexData", "http://www.fpml.org/FpML-5/reporting")]
    public class WeatherIndexDataCt
    {

        /// <summary>
        /// Every member is optional, so a WeatherIndexDataCt with nothing set is valid as far as
        /// this class is concerned.
        /// </summary>
        [LxElementCt("referenceLevel", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ReferenceLevelCt ReferenceLevel { get; set; }

        [LxElementCt("dataProvider", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DataProviderCt DataProvider { get; set; }
        /// <summary>
        /// This is a nullable bool, where null leaves the element out.
        /// </summary>
        [LxElementValue("finalEditedData", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsBoolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? FinalEditedData { get; set; }

        /// <summary>
        /// The three station properties share the WeatherStationCt type and are told apart only by
        /// element name: primary, fallback, then second fallback.
        /// </summary>
        [LxElementCt("weatherStation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public WeatherStationCt WeatherStation { get; set; }

        [LxElementCt("weatherStationFallback", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public WeatherStationCt WeatherStationFallback { get; set; }

        [LxElementCt("weatherStationSecondFallback", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public WeatherStationCt WeatherStationSecondFallback { get; set; }
        /// <summary>
        /// The three flags below are independent nullable bools. The class does not link them to
        /// the station properties above.
        /// </summary>
        [LxElementValue("alternativeDataProvider", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsBoolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? AlternativeDataProvider { get; set; }
        [LxElementValue("synopticDataFallback", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsBoolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? SynopticDataFallback { get; set; }
        [LxElementValue("adjustmentToFallbackWeatherStation", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsBoolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? AdjustmentToFallbackWeatherStation { get; set; }

        /// <summary>
        /// Primary and secondary fallbacks use the same DisruptionFallbackCt type and are
        /// distinguished only by element name.
        /// </summary>
        [LxElementCt("primaryDisruptionFallbacks", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DisruptionFallbackCt PrimaryDisruptionFallbacks { get; set; }

        [LxElementCt("secondaryDisruptionFallbacks", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DisruptionFallbackCt SecondaryDisruptionFallbacks { get; set; }
    }
}
