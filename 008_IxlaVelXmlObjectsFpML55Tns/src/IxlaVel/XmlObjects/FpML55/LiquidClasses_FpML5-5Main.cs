/*
 * Maps parts of an XML schema onto plain C# classes: each Ct class holds one complex type's
 * content as properties, and attributes on each property give the element or attribute name,
 * namespace, XSD type, occurrence bounds and facets. Larger types are built from smaller ones: a
 * WeatherLegCt holds a WeatherLegCalculationCt, a WeatherStationCt holds the airport, WBAN and WMO
 * identifier types, and a YieldCurveValuationCt holds a ZeroRateCurveCt. Each Elm class binds a
 * global element name to an existing Ct type and adds no members; the ones marked IsAbstract are
 * also declared abstract, so they cannot be instantiated. There are no methods and no shared
 * state, only per-instance properties. The System alias makes System.Int32 and System.Collections
 * resolve to the global namespace.
 */
namespace IxlaVel.XmlObjects.FpML55
{
	using System = global::System;

	namespace Tns
	{
		using System.Xml.Serialization;
		using global::IxlaVel.XmlObjects.Attribution;
		using global::IxlaVel.XmlObjects.Runtime;
		using global::IxlaVel.XmlObjects.Runtime.Interfaces;
		using global::IxlaVel.XmlObjects.Runtime.Primitives;

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleComplexTypeDefinition("WeatherLegCalculation", "http://www.fpml.org/FpML-5/reporting")]
		public class WeatherLegCalculationCt
		{

			#region Element Attributes
			/// <summary>
			/// Nullable so that an unset level stays distinct from every enum member; a plain enum
			/// property would default to zero and look like a chosen value. MinOccurs = 0 lets the
			/// element be absent.
			/// </summary>
			[LxElementValue("settlementLevel", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enumeration, XsdType.XsdEnum, MinOccurs = 0, MaxOccurs = 1)]
			public WeatherSettlementLevelEnumEnum? SettlementLevel { get; set; }

			/// <summary>
			/// Three states: null leaves the flag unspecified, which is not the same as false,
			/// while true and false are explicit values.
			/// </summary>
			[LxElementValue("referenceLevelEqualsZero", "http://www.fpml.org/FpML-5/reporting", LxValueType.Default, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
			public bool? ReferenceLevelEqualsZero { get; set; }

			/// <summary>
			/// Reference-typed and not initialized, so it is null on a new instance until a
			/// PeriodCt is assigned.
			/// </summary>
			[LxElementCt("calculationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public PeriodCt CalculationDate { get; set; }

			/// <summary>
			/// The property is typed BusinessCenterCt, the same type that WeatherStationCity uses
			/// further down.
			/// </summary>
			[LxElementCt("businessDays", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public BusinessCenterCt BusinessDays { get; set; }

			/// <summary>
			/// No code in this class ties this flag to CorrectionPeriod, so either one may be set
			/// without the other.
			/// </summary>
			[LxElementValue("dataCorrection", "http://www.fpml.org/FpML-5/reporting", LxValueType.Default, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
			public bool? DataCorrection { get; set; }

			/// <summary>
			/// Shares the PeriodCt type with CalculationDate, but the two are separate elements
			/// with separate names.
			/// </summary>
			[LxElementCt("correctionPeriod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public PeriodCt CorrectionPeriod { get; set; }

			/// <summary>
			/// Both payment caps use NonNegativeMoneyCt, and both are optional. Nothing here
			/// requires one when the other is set or compares their amounts.
			/// </summary>
			[LxElementCt("maximumPaymentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public NonNegativeMoneyCt MaximumPaymentAmount { get; set; }

			/// <summary>
			/// A separate element from MaximumPaymentAmount. Setting one leaves the other null.
			/// </summary>
			[LxElementCt("maximumTransactionPaymentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public NonNegativeMoneyCt MaximumTransactionPaymentAmount { get; set; }

			/// <summary>
			/// Null unless assigned, like every other reference property in this class.
			/// </summary>
			[LxElementCt("rounding", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public RoundingCt Rounding { get; set; }

			#endregion
		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleComplexTypeDefinition("WeatherLeg", "http://www.fpml.org/FpML-5/reporting")]
		public class WeatherLegCt : FinancialSwapLegCt
		{

			#region Element Attributes
			/// <summary>
			/// Every element of the leg is optional (MinOccurs = 0) and single-valued (MaxOccurs =
			/// 1). The members inherited from FinancialSwapLegCt sit alongside these.
			/// </summary>
			[LxElementCt("weatherIndexLevel", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public WeatherIndexCt WeatherIndexLevel { get; set; }

			/// <summary>
			/// Both this and WeatherCalculationPeriodsReference are optional. The class itself does
			/// not stop a caller from setting both or neither.
			/// </summary>
			[LxElementCt("weatherCalculationPeriods", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public WeatherCalculationPeriodsCt WeatherCalculationPeriods { get; set; }

			/// <summary>
			/// Typed as CalculationPeriodsReferenceCt, a different type from the inline
			/// WeatherCalculationPeriodsCt above.
			/// </summary>
			[LxElementCt("weatherCalculationPeriodsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public CalculationPeriodsReferenceCt WeatherCalculationPeriodsReference { get; set; }

			/// <summary>
			/// Typed NonNegativeMoneyCt, the same money type the calculation caps use.
			/// </summary>
			[LxElementCt("weatherNotionalAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public NonNegativeMoneyCt WeatherNotionalAmount { get; set; }

			/// <summary>
			/// Points to the WeatherLegCalculationCt declared at the top of the file, which holds
			/// settlement level, correction and rounding terms.
			/// </summary>
			[LxElementCt("calculation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public WeatherLegCalculationCt Calculation { get; set; }

			/// <summary>
			/// Uses the commodity relative-payment-dates type rather than a weather-specific one.
			/// </summary>
			[LxElementCt("paymentDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public CommodityRelativePaymentDatesCt PaymentDates { get; set; }

			/// <summary>
			/// Null until assigned. The type is not shown here.
			/// </summary>
			[LxElementCt("weatherIndexData", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public WeatherIndexDataCt WeatherIndexData { get; set; }

			#endregion
		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleComplexTypeDefinition("WeatherStationAirport", "http://www.fpml.org/FpML-5/reporting")]
		public class WeatherStationAirportCt
		{

			#region Attributes
			/// <summary>
			/// An empty namespace string marks the attribute as unqualified. The default scheme URI
			/// exists only in this attribute's metadata, because the property itself is not
			/// initialized and reads null on a new instance.
			/// </summary>
			[LxAttribute("weatherStationAirportScheme", "", LxValueType.Default, XsdType.XsdToken, Default = "http://www.fpml.org/coding-scheme/external/weather-station-airport")]
			public string WeatherStationAirportScheme { get; set; }

			/// <summary>
			/// Declared with XsdId, so within one document the value is meant to be unique among
			/// id-typed values. The property itself is a plain string and checks nothing.
			/// </summary>
			[LxAttribute("id", "", LxValueType.Default, XsdType.XsdId)]
			public string Id { get; set; }
			#endregion

			#region Fields
			/// <summary>
			/// Holds the element's text content. It starts as an empty string, so a fresh instance
			/// never reads null here, although the setter still accepts null. MaxLength = "255" is
			/// only declared; for example, a 300-character string is stored as given by this
			/// setter.
			/// </summary>
			[LxValue(LxValueType.Default, XsdType.XsdString, MaxLength = "255")]
			public string Value { get; set; } = "";
			#endregion
		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleComplexTypeDefinition("WeatherStation", "http://www.fpml.org/FpML-5/reporting")]
		public class WeatherStationCt
		{

			#region Element Attributes
			/// <summary>
			/// All four station identifiers are optional. Any combination, including none or all
			/// four, can be set on one instance.
			/// </summary>
			[LxElementCt("weatherStationCity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public BusinessCenterCt WeatherStationCity { get; set; }

			/// <summary>
			/// Uses the airport type declared above, with its own scheme attribute, id and text
			/// value.
			/// </summary>
			[LxElementCt("weatherStationAirport", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public WeatherStationAirportCt WeatherStationAirport { get; set; }

			/// <summary>
			/// Same shape as the airport type: a scheme attribute with a declared default URI, an
			/// id and a text value.
			/// </summary>
			[LxElementCt("weatherStationWBAN", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public WeatherStationWBANCt WeatherStationWBAN { get; set; }

			/// <summary>
			/// Same shape as the WBAN type, but with its own scheme attribute name and default URI.
			/// </summary>
			[LxElementCt("weatherStationWMO", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public WeatherStationWMOCt WeatherStationWMO { get; set; }

			#endregion
		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleComplexTypeDefinition("WeatherStationWBAN", "http://www.fpml.org/FpML-5/reporting")]
		public class WeatherStationWBANCt
		{

			#region Attributes
			/// <summary>
			/// Unqualified attribute whose default URI is declared only in metadata. The property
			/// is null until set.
			/// </summary>
			[LxAttribute("weatherStationWBANScheme", "", LxValueType.Default, XsdType.XsdToken, Default = "http://www.fpml.org/coding-scheme/external/weather-station-wban")]
			public string WeatherStationWBANScheme { get; set; }

			/// <summary>
			/// Id string typed XsdId. Uniqueness is not checked here.
			/// </summary>
			[LxAttribute("id", "", LxValueType.Default, XsdType.XsdId)]
			public string Id { get; set; }
			#endregion

			#region Fields
			/// <summary>
			/// Starts as an empty string. The 255-character limit is a declared facet, not enforced
			/// by the setter.
			/// </summary>
			[LxValue(LxValueType.Default, XsdType.XsdString, MaxLength = "255")]
			public string Value { get; set; } = "";
			#endregion
		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleComplexTypeDefinition("WeatherStationWMO", "http://www.fpml.org/FpML-5/reporting")]
		public class WeatherStationWMOCt
		{

			#region Attributes
			/// <summary>
			/// Same pattern as the WBAN scheme: the default lives in the attribute, and the
			/// property reads null on a new instance.
			/// </summary>
			[LxAttribute("weatherStationWMOScheme", "", LxValueType.Default, XsdType.XsdToken, Default = "http://www.fpml.org/coding-scheme/external/weather-station-wmo")]
			public string WeatherStationWMOScheme { get; set; }

			/// <summary>
			/// Optional id of type XsdId.
			/// </summary>
			[LxAttribute("id", "", LxValueType.Default, XsdType.XsdId)]
			public string Id { get; set; }
			#endregion

			#region Fields
			/// <summary>
			/// Text content of the element. It starts as an empty string and has the same declared
			/// 255-character limit.
			/// </summary>
			[LxValue(LxValueType.Default, XsdType.XsdString, MaxLength = "255")]
			public string Value { get; set; } = "";
			#endregion
		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleComplexTypeDefinition("WeightedAveragingObservation", "http://www.fpml.org/FpML-5/reporting")]
		public class WeightedAveragingObservationCt
		{

			#region Element Attributes
			/// <summary>
			/// Typed XsdDateTime. EffectiveDate in WithdrawalCt uses the same LxDateTime CLR type
			/// but XsdDate, so the XsdType argument is what separates a date-time from a date.
			/// </summary>
			[LxElementValue("dateTime", "http://www.fpml.org/FpML-5/reporting", LxValueType.Default, XsdType.XsdDateTime, MinOccurs = 0, MaxOccurs = 1)]
			public LxDateTime? DateTime { get; set; }

			/// <summary>
			/// BigInteger has no fixed range, so a very large observation number does not overflow
			/// this property.
			/// </summary>
			[LxElementValue("observationNumber", "http://www.fpml.org/FpML-5/reporting", LxValueType.Default, XsdType.XsdBigInteger, MinOccurs = 0, MaxOccurs = 1)]
			public System.Numerics.BigInteger? ObservationNumber { get; set; }

			/// <summary>
			/// MinInclusive = "0" declares that zero is allowed: a weight of 0 is in range and -0.5
			/// is below it. The weight in WeightedPartialDerivativeCt has no such bound.
			/// </summary>
			[LxElementValue("weight", "http://www.fpml.org/FpML-5/reporting", LxValueType.Default, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1, MinInclusive = "0")]
			public BigDecimal? Weight { get; set; }

			#endregion
		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleComplexTypeDefinition("WeightedPartialDerivative", "http://www.fpml.org/FpML-5/reporting")]
		public class WeightedPartialDerivativeCt
		{

			#region Element Attributes
			/// <summary>
			/// Null unless assigned. It is paired with the unbounded Weight below.
			/// </summary>
			[LxElementCt("partialDerivativeReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public PricingParameterDerivativeReferenceCt PartialDerivativeReference { get; set; }

			/// <summary>
			/// Unlike the observation weight, no MinInclusive or MinExclusive is declared, so any
			/// decimal, including negative values, fits the declaration.
			/// </summary>
			[LxElementValue("weight", "http://www.fpml.org/FpML-5/reporting", LxValueType.Default, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
			public BigDecimal? Weight { get; set; }

			#endregion
		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleComplexTypeDefinition("Withdrawal", "http://www.fpml.org/FpML-5/reporting")]
		public class WithdrawalCt
		{

			#region Element Attributes
			/// <summary>
			/// Declared as XsdDate while still using LxDateTime; the date-only form comes from the
			/// XsdType argument.
			/// </summary>
			[LxElementValue("effectiveDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Default, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
			public LxDateTime? EffectiveDate { get; set; }

			/// <summary>
			/// Optional single element holding the requested action.
			/// </summary>
			[LxElementCt("requestedAction", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public RequestedWithdrawalActionCt RequestedAction { get; set; }

			/// <summary>
			/// Get-only and initialized, so the list is never null and callers add items rather
			/// than replace it. MaxOccurs = Int32.MaxValue declares no practical upper bound. The
			/// element name is the singular "partyTradeIdentifier", so each list item stands for
			/// one repeated element, and the XML name comes from the attribute, not from the plural
			/// property name.
			/// </summary>
			[LxElementCt("partyTradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
			public System.Collections.Generic.List<PartyTradeIdentifierCt> PartyTradeIdentifiers { get; } = new System.Collections.Generic.List<PartyTradeIdentifierCt>();

			/// <summary>
			/// Same list pattern: never null, starts empty, and each WithdrawalReasonCt item
			/// matches one repeated "reason" element.
			/// </summary>
			[LxElementCt("reason", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
			public System.Collections.Generic.List<WithdrawalReasonCt> Reasons { get; } = new System.Collections.Generic.List<WithdrawalReasonCt>();

			#endregion
		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleComplexTypeDefinition("WithdrawalReason", "http://www.fpml.org/FpML-5/reporting")]
		public class WithdrawalReasonCt
		{

			#region Attributes
			/// <summary>
			/// Unlike the weather station types, this type declares no id attribute, only a scheme
			/// with a metadata default.
			/// </summary>
			[LxAttribute("withdrawalReasonScheme", "", LxValueType.Default, XsdType.XsdToken, Default = "http://www.fpml.org/coding-scheme/withdrawal-reason")]
			public string WithdrawalReasonScheme { get; set; }
			#endregion

			#region Fields
			/// <summary>
			/// Text content that starts as an empty string, with a declared 255-character maximum.
			/// </summary>
			[LxValue(LxValueType.Default, XsdType.XsdString, MaxLength = "255")]
			public string Value { get; set; } = "";
			#endregion
		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleComplexTypeDefinition("WithholdingTaxTerms", "http://www.fpml.org/FpML-5/reporting")]
		public class WithholdingTaxTermsCt
		{

			#region Element Attributes
			/// <summary>
			/// Optional jurisdiction typed CountryCodeCt, null until set.
			/// </summary>
			[LxElementCt("jurisdiction", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public CountryCodeCt Jurisdiction { get; set; }

			/// <summary>
			/// MinExclusive = "0" excludes zero itself: 0 is out of range while 0.01 is in. This is
			/// stricter than the inclusive bound on WeightedAveragingObservationCt.Weight.
			/// </summary>
			[LxElementValue("rate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Default, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1, MinExclusive = "0")]
			public BigDecimal? Rate { get; set; }

			#endregion
		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleComplexTypeDefinition("YieldCurve", "http://www.fpml.org/FpML-5/reporting")]
		public class YieldCurveCt : PricingStructureCt
		{

			#region Element Attributes
			/// <summary>
			/// Declared as XsdAnyURI but held as a plain string, so the property accepts any text
			/// without checking its URI form.
			/// </summary>
			[LxElementValue("algorithm", "http://www.fpml.org/FpML-5/reporting", LxValueType.Default, XsdType.XsdAnyURI, MinOccurs = 0, MaxOccurs = 1)]
			public string Algorithm { get; set; }

			/// <summary>
			/// Adds to the members inherited from PricingStructureCt. It is optional and
			/// single-valued.
			/// </summary>
			[LxElementCt("forecastRateIndex", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public ForecastRateIndexCt ForecastRateIndex { get; set; }

			#endregion
		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleComplexTypeDefinition("YieldCurveMethod", "http://www.fpml.org/FpML-5/reporting")]
		public class YieldCurveMethodCt
		{

			#region Element Attributes
			/// <summary>
			/// Optional single element, null until assigned.
			/// </summary>
			[LxElementCt("settlementRateSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public SettlementRateSourceCt SettlementRateSource { get; set; }

			/// <summary>
			/// Nullable enum, so an absent quotation rate type is not confused with the enum's zero
			/// value.
			/// </summary>
			[LxElementValue("quotationRateType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enumeration, XsdType.XsdEnum, MinOccurs = 0, MaxOccurs = 1)]
			public QuotationRateTypeEnumEnum? QuotationRateType { get; set; }

			#endregion
		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleComplexTypeDefinition("YieldCurveValuation", "http://www.fpml.org/FpML-5/reporting")]
		public class YieldCurveValuationCt : PricingStructureValuationCt
		{

			#region Element Attributes
			/// <summary>
			/// Optional input set, null until assigned. The other members come from
			/// PricingStructureValuationCt.
			/// </summary>
			[LxElementCt("inputs", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public QuotedAssetSetCt Inputs { get; set; }

			/// <summary>
			/// Holds the ZeroRateCurveCt declared below, which pairs a compounding frequency with a
			/// TermCurveCt.
			/// </summary>
			[LxElementCt("zeroCurve", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public ZeroRateCurveCt ZeroCurve { get; set; }

			/// <summary>
			/// Uses TermCurveCt, the same type as ZeroRateCurveCt.RateCurve.
			/// </summary>
			[LxElementCt("discountFactorCurve", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public TermCurveCt DiscountFactorCurve { get; set; }

			/// <summary>
			/// Get-only list that is never null and starts empty. Each ForwardRateCurveCt item
			/// corresponds to one repeated "forwardCurve" element, and the count is bounded only by
			/// Int32.MaxValue.
			/// </summary>
			[LxElementCt("forwardCurve", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
			public System.Collections.Generic.List<ForwardRateCurveCt> ForwardCurves { get; } = new System.Collections.Generic.List<ForwardRateCurveCt>();

			#endregion
		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleComplexTypeDefinition("ZeroRateCurve", "http://www.fpml.org/FpML-5/reporting")]
		public class ZeroRateCurveCt
		{

			#region Element Attributes
			/// <summary>
			/// Optional. Nothing here links it to RateCurve, so either may be set alone.
			/// </summary>
			[LxElementCt("compoundingFrequency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public CompoundingFrequencyCt CompoundingFrequency { get; set; }

			/// <summary>
			/// Same TermCurveCt type as DiscountFactorCurve in YieldCurveValuationCt.
			/// </summary>
			[LxElementCt("rateCurve", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
			public TermCurveCt RateCurve { get; set; }

			#endregion
		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("additionalEvent", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global, IsAbstract = true)]
		public abstract class AdditionalEventElm : AdditionalEventCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("americanExercise", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class AmericanExerciseElm : AmericanExerciseCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("bankruptcy", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class BankruptcyElm : BankruptcyEventCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("basketChange", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class BasketChangeElm : BasketChangeEventCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("basket", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class BasketElm : BasketCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("bermudaExercise", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class BermudaExerciseElm : BermudaExerciseCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("bond", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class BondElm : BondCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("bondOption", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class BondOptionElm : BondOptionCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("brokerEquityOption", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class BrokerEquityOptionElm : BrokerEquityOptionCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("bulletPayment", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class BulletPaymentElm : BulletPaymentCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("bullionPhysicalLeg", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class BullionPhysicalLegElm : BullionPhysicalLegCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("calculationAgentDetermination", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class CalculationAgentDeterminationElm : FxDisruptionFallbackCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("cancelTradeCashflows", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class CancelTradeCashflowsElm : CancelTradeCashflowsCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("capFloor", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class CapFloorElm : CapFloorCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("cash", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class CashElm : CashCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("changeEvent", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class ChangeEventElm : ChangeEventCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("coalPhysicalLeg", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class CoalPhysicalLegElm : CoalPhysicalLegCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("collateralAcceptanceAcknowledgement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class CollateralAcceptanceAcknowledgementElm : AcknowledgementCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("collateralAcceptanceException", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class CollateralAcceptanceExceptionElm : ExceptionCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("collateralAllocationException", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class CollateralAllocationExceptionElm : ExceptionCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("collateralAllocationReport", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class CollateralAllocationReportElm : CollateralAllocationReportCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("collateralProposalStatus", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class CollateralProposalStatusElm : CollateralProposalStatusCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("commodity", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class CommodityElm : CommodityCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("commodityForward", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class CommodityForwardElm : CommodityForwardCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("commodityForwardLeg", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global, IsAbstract = true)]
		public abstract class CommodityForwardLegElm : CommodityForwardLegCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("commodityOption", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class CommodityOptionElm : CommodityOptionCt
		{

		}

		/// <summary>
		/// IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute - Auto Generated
		/// </summary>
		[LxSimpleElementDefinition("commoditySwap", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
		public class CommoditySwapElm : CommoditySwapCt
		{

		}
	}
}
