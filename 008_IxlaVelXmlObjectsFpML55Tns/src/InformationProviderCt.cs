/*
 * Defines data classes that each mirror one complex type of the reporting XML namespace, with
 * attributes recording, for every property, the XML name, namespace, value kind, XSD type and
 * occurrence bounds. The classes hold no logic: every constructor is empty and every property is
 * an auto-property, so an object graph is built by setting properties or by adding to the
 * getter-only lists. Classes nest by reference; for example, InterestLegCt holds calculation
 * period dates, whose reset dates point back through an href typed as an IDREF, which XML Schema
 * requires to match some ID in the same document. Single optional children start as null,
 * repeating children start as empty lists, and a few string values start as the empty string.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.FpML55.Tns;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Simple-content type: the element's text lives in Value and its one attribute in
    /// InformationProviderScheme, so one instance is one element with text and a scheme.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InformationProvider","http://www.fpml.org/FpML-5/reporting")]
    public class InformationProviderCt
    {
        /// <summary>
        /// The property has no initializer, so in C# it stays null until set, whatever Default is
        /// recorded in the attribute.
        /// </summary>
        [LxAttribute("informationProviderScheme","",LxValueType.Value,XsdType.XsdAnyURI,Default="http://www.fpml.org/coding-scheme/information-provider")]
        public string InformationProviderScheme
        {
            get;
            set;
        }
        /// <summary>
        /// Starts as an empty string rather than null. The MaxLength of 255 is only recorded in the
        /// attribute, because nothing in this class checks the length on set.
        /// </summary>
        [LxValue(LxValueType.Value,XsdType.XsdNormalizedString,MaxLength="255")]
        public string Value { get; set; } = "";

        /// <summary>
        /// Empty constructor: all starting values come from the property initializers above.
        /// </summary>
        public InformationProviderCt()
        {
        }
    } // end of class InformationProviderCt
    /// <summary>
    /// Three optional children, each null until set. RateSource reuses InformationProviderCt, so
    /// the source name carries its own scheme attribute.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InformationSource","http://www.fpml.org/FpML-5/reporting")]
    public class InformationSourceCt
    {
        [LxElementCt("rateSource","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public InformationProviderCt RateSource
        {
            get;
            set;
        }
        [LxElementCt("rateSourcePage","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public RateSourcePageCt RateSourcePage
        {
            get;
            set;
        }
        /// <summary>
        /// Typed as xsd:string rather than normalizedString, so by XSD rules the heading may hold
        /// tabs and line breaks that the scheme-coded values elsewhere in this namespace do not
        /// allow.
        /// </summary>
        [LxElementValue("rateSourcePageHeading","http://www.fpml.org/FpML-5/reporting",LxValueType.Value,XsdType.XsdString,MinOccurs=0,MaxOccurs=1)]
        public string RateSourcePageHeading
        {
            get;
            set;
        }

        public InformationSourceCt()
        {
        }
    } // end of class InformationSourceCt
    /// <summary>
    /// Extends PaymentBaseCt with the two sides of the payment. Each side is a party reference plus
    /// an optional account reference, and all seven additions are optional (MinOccurs 0, MaxOccurs
    /// 1).
    /// </summary>
    [LxSimpleComplexTypeDefinition("InitialPayment","http://www.fpml.org/FpML-5/reporting")]
    public class InitialPaymentCt: PaymentBaseCt
    {
        [LxElementCt("payerPartyReference","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public PartyReferenceCt PayerPartyReference
        {
            get;
            set;
        }
        [LxElementCt("payerAccountReference","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public AccountReferenceCt PayerAccountReference
        {
            get;
            set;
        }
        [LxElementCt("receiverPartyReference","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public PartyReferenceCt ReceiverPartyReference
        {
            get;
            set;
        }
        [LxElementCt("receiverAccountReference","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public AccountReferenceCt ReceiverAccountReference
        {
            get;
            set;
        }
        /// <summary>
        /// The two dates are nullable LxDateTime, so an absent element reads as null instead of a
        /// default date. Either, both or neither may be set, because nothing here ties them
        /// together.
        /// </summary>
        [LxElementValue("adjustablePaymentDate","http://www.fpml.org/FpML-5/reporting",LxValueType.Value,XsdType.XsdDate,MinOccurs=0,MaxOccurs=1)]
        public LxDateTime? AdjustablePaymentDate
        {
            get;
            set;
        }
        [LxElementValue("adjustedPaymentDate","http://www.fpml.org/FpML-5/reporting",LxValueType.Value,XsdType.XsdDate,MinOccurs=0,MaxOccurs=1)]
        public LxDateTime? AdjustedPaymentDate
        {
            get;
            set;
        }
        [LxElementCt("paymentAmount","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public MoneyCt PaymentAmount
        {
            get;
            set;
        }

        public InitialPaymentCt()
        {
        }
    } // end of class InitialPaymentCt
    /// <summary>
    /// Adds one optional flag to PortfolioDefinitionCt. The bool? gives three states: null for an
    /// absent element, and true or false when the element is present.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InitialPortfolioDefinition","http://www.fpml.org/FpML-5/reporting")]
    public class InitialPortfolioDefinitionCt: PortfolioDefinitionCt
    {
        [LxElementValue("newPortfolioDefinition","http://www.fpml.org/FpML-5/reporting",LxValueType.Value,XsdType.XsdBoolean,MinOccurs=0,MaxOccurs=1)]
        public bool? NewPortfolioDefinition
        {
            get;
            set;
        }

        public InitialPortfolioDefinitionCt()
        {
        }
    } // end of class InitialPortfolioDefinitionCt
    /// <summary>
    /// Unlike InformationProviderCt, the scheme attribute here is Required=true and is initialized
    /// to an empty string, so a fresh instance never has a null scheme. Callers still have to
    /// assign a real scheme value.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InstrumentId","http://www.fpml.org/FpML-5/reporting")]
    public class InstrumentIdCt
    {
        [LxAttribute("instrumentIdScheme","",LxValueType.Value,XsdType.XsdAnyURI,Required=true)]
        public string InstrumentIdScheme { get; set; } = "";
        [LxValue(LxValueType.Value,XsdType.XsdNormalizedString,MaxLength="255")]
        public string Value { get; set; } = "";

        public InstrumentIdCt()
        {
        }
    } // end of class InstrumentIdCt
    /// <summary>
    /// Two unbounded lists fed from substitution groups. An element from the first group of types
    /// goes to UnderlyingAssets, and an element from the second goes to CurveInstruments.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InstrumentSet","http://www.fpml.org/FpML-5/reporting")]
    public class InstrumentSetCt
    {
        /// <summary>
        /// The attribute names no single element; it lists the thirteen element types allowed in
        /// this position instead. Items are held through their common base AssetCt. MaxOccurs of
        /// Int32.MaxValue stands for an unbounded count, and the getter-only list can be filled or
        /// cleared but never replaced or set to null.
        /// </summary>
        [LxElementSubstGrp(new Type[] { typeof(BasketElm), typeof(BondElm), typeof(CashElm), typeof(CommodityElm), typeof(ConvertibleBondElm), typeof(EquityElm), typeof(ExchangeTradedFundElm), typeof(FutureElm), typeof(IndexElm), typeof(LoanElm), typeof(MortgageElm), typeof(MutualFundElm), typeof(OptionElm) },MinOccurs=0,MaxOccurs=System.Int32.MaxValue)]
        public List<AssetCt> UnderlyingAssets { get; } = new List<AssetCt>();

        /// <summary>
        /// Same pattern with a separate group of six element types. An item appearing only in this
        /// group, such as a deposit, therefore belongs in this list and not in UnderlyingAssets.
        /// </summary>
        [LxElementSubstGrp(new Type[] { typeof(DepositElm), typeof(FxElm), typeof(RateIndexElm), typeof(SimpleCreditDefaultSwapElm), typeof(SimpleFraElm), typeof(SimpleIrSwapElm) },MinOccurs=0,MaxOccurs=System.Int32.MaxValue)]
        public List<AssetCt> CurveInstruments { get; } = new List<AssetCt>();

        public InstrumentSetCt()
        {
        }
    } // end of class InstrumentSetCt
    /// <summary>
    /// Trade details for an instrument, on top of ProductCt: a buyer side and a seller side, each a
    /// party reference plus an optional account reference, followed by the asset, quantity, pricing
    /// and principal.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InstrumentTradeDetails","http://www.fpml.org/FpML-5/reporting")]
    public class InstrumentTradeDetailsCt: ProductCt
    {
        [LxElementCt("buyerPartyReference","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public PartyReferenceCt BuyerPartyReference
        {
            get;
            set;
        }
        [LxElementCt("buyerAccountReference","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public AccountReferenceCt BuyerAccountReference
        {
            get;
            set;
        }
        [LxElementCt("sellerPartyReference","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public PartyReferenceCt SellerPartyReference
        {
            get;
            set;
        }
        [LxElementCt("sellerAccountReference","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public AccountReferenceCt SellerAccountReference
        {
            get;
            set;
        }
        /// <summary>
        /// Uses the same thirteen substitution types as InstrumentSetCt.UnderlyingAssets, but with
        /// MaxOccurs=1. The property is therefore a single AssetCt that is null when absent, not a
        /// list.
        /// </summary>
        [LxElementSubstGrp(new Type[] { typeof(BasketElm), typeof(BondElm), typeof(CashElm), typeof(CommodityElm), typeof(ConvertibleBondElm), typeof(EquityElm), typeof(ExchangeTradedFundElm), typeof(FutureElm), typeof(IndexElm), typeof(LoanElm), typeof(MortgageElm), typeof(MutualFundElm), typeof(OptionElm) },MinOccurs=0,MaxOccurs=1)]
        public AssetCt UnderlyingAsset
        {
            get;
            set;
        }
        /// <summary>
        /// Quantity, Pricing and Principal are separate optional wrapper objects. Each stays null
        /// until one is built and assigned, so readers must check for null before reaching into
        /// them.
        /// </summary>
        [LxElementCt("quantity","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public InstrumentTradeQuantityCt Quantity
        {
            get;
            set;
        }
        [LxElementCt("pricing","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public InstrumentTradePricingCt Pricing
        {
            get;
            set;
        }
        [LxElementCt("principal","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public InstrumentTradePrincipalCt Principal
        {
            get;
            set;
        }

        public InstrumentTradeDetailsCt()
        {
        }
    } // end of class InstrumentTradeDetailsCt
    /// <summary>
    /// Pricing details: two optional dates, a flag, and any number of quotes. Every member is
    /// optional, so an instance with nothing set is valid at this level.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InstrumentTradePricing","http://www.fpml.org/FpML-5/reporting")]
    public class InstrumentTradePricingCt
    {
        [LxElementValue("couponStartDate","http://www.fpml.org/FpML-5/reporting",LxValueType.Value,XsdType.XsdDate,MinOccurs=0,MaxOccurs=1)]
        public LxDateTime? CouponStartDate
        {
            get;
            set;
        }
        [LxElementValue("exDividendDate","http://www.fpml.org/FpML-5/reporting",LxValueType.Value,XsdType.XsdDate,MinOccurs=0,MaxOccurs=1)]
        public LxDateTime? ExDividendDate
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable so that an absent element (null) stays distinct from an explicit false.
        /// </summary>
        [LxElementValue("tradedFlatOfAccrued","http://www.fpml.org/FpML-5/reporting",LxValueType.Value,XsdType.XsdBoolean,MinOccurs=0,MaxOccurs=1)]
        public bool? TradedFlatOfAccrued
        {
            get;
            set;
        }
        /// <summary>
        /// Unbounded list of quotes. It starts empty and keeps the order in which items are added.
        /// </summary>
        [LxElementCt("quote","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=System.Int32.MaxValue)]
        public List<BasicQuotationCt> Quotes { get; } = new List<BasicQuotationCt>();

        public InstrumentTradePricingCt()
        {
        }
    } // end of class InstrumentTradePricingCt
    /// <summary>
    /// Wrapper holding a single optional NetAndGrossCt, which is null until assigned.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InstrumentTradePrincipal","http://www.fpml.org/FpML-5/reporting")]
    public class InstrumentTradePrincipalCt
    {
        [LxElementCt("principalAmount","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public NetAndGrossCt PrincipalAmount
        {
            get;
            set;
        }

        public InstrumentTradePrincipalCt()
        {
        }
    } // end of class InstrumentTradePrincipalCt
    /// <summary>
    /// Quantity is given as a plain number, as a money nominal, or both. Both members are optional
    /// and nothing here makes the caller choose one.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InstrumentTradeQuantity","http://www.fpml.org/FpML-5/reporting")]
    public class InstrumentTradeQuantityCt
    {
        /// <summary>
        /// Nullable, so a missing number is null rather than zero. For example, a trade quoted only
        /// by nominal leaves Number null and sets Nominal.
        /// </summary>
        [LxElementValue("number","http://www.fpml.org/FpML-5/reporting",LxValueType.Value,XsdType.XsdDecimal,MinOccurs=0,MaxOccurs=1)]
        public BigDecimal? Number
        {
            get;
            set;
        }
        [LxElementCt("nominal","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public MoneyCt Nominal
        {
            get;
            set;
        }

        public InstrumentTradeQuantityCt()
        {
        }
    } // end of class InstrumentTradeQuantityCt
    /// <summary>
    /// Same simple-content shape as InformationProviderCt: text in Value, plus a scheme attribute
    /// with a recorded default but no initializer, so the scheme is null until set.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InterconnectionPoint","http://www.fpml.org/FpML-5/reporting")]
    public class InterconnectionPointCt
    {
        [LxAttribute("interconnectionPointScheme","",LxValueType.Value,XsdType.XsdAnyURI,Default="http://www.fpml.org/coding-scheme/external/eic-codes")]
        public string InterconnectionPointScheme
        {
            get;
            set;
        }
        [LxValue(LxValueType.Value,XsdType.XsdNormalizedString,MaxLength="255")]
        public string Value { get; set; } = "";

        public InterconnectionPointCt()
        {
        }
    } // end of class InterconnectionPointCt
    /// <summary>
    /// Extends InterestAccrualsMethodCt, inheriting FloatingRateCalculation and FixedRate, and adds
    /// only an optional compounding method.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InterestAccrualsCompoundingMethod","http://www.fpml.org/FpML-5/reporting")]
    public class InterestAccrualsCompoundingMethodCt: InterestAccrualsMethodCt
    {
        /// <summary>
        /// Enum values use LxValueType.Enum with a nullable enum. Without the '?', an unset value
        /// would read as the enum's zero member instead of "absent".
        /// </summary>
        [LxElementValue("compoundingMethod","http://www.fpml.org/FpML-5/reporting",LxValueType.Enum,XsdType.Enum,MinOccurs=0,MaxOccurs=1)]
        public CompoundingMethodEnumEnum? CompoundingMethod
        {
            get;
            set;
        }

        public InterestAccrualsCompoundingMethodCt()
        {
        }
    } // end of class InterestAccrualsCompoundingMethodCt
    /// <summary>
    /// Base for the two interest method types in this namespace. A rate is given either as a
    /// floating calculation or as a fixed decimal, but both are optional and nothing here stops
    /// both from being set.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InterestAccrualsMethod","http://www.fpml.org/FpML-5/reporting")]
    public class InterestAccrualsMethodCt
    {
        [LxElementCt("floatingRateCalculation","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public FloatingRateCalculationCt FloatingRateCalculation
        {
            get;
            set;
        }
        [LxElementValue("fixedRate","http://www.fpml.org/FpML-5/reporting",LxValueType.Value,XsdType.XsdDecimal,MinOccurs=0,MaxOccurs=1)]
        public BigDecimal? FixedRate
        {
            get;
            set;
        }

        public InterestAccrualsMethodCt()
        {
        }
    } // end of class InterestAccrualsMethodCt
    /// <summary>
    /// Interest owed from a delivering party to a receiving party: the interest amount, optional
    /// withholding tax amount and terms, the calculation terms, and any number of detail blocks.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InterestAccrued","http://www.fpml.org/FpML-5/reporting")]
    public class InterestAccruedCt
    {
        [LxElementCt("deliveringPartyReference","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public PartyReferenceCt DeliveringPartyReference
        {
            get;
            set;
        }
        [LxElementCt("receivingPartyReference","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public PartyReferenceCt ReceivingPartyReference
        {
            get;
            set;
        }
        [LxElementCt("interest","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public MoneyCt Interest
        {
            get;
            set;
        }
        /// <summary>
        /// WithholdingTax holds the amount as money, while WithholdingTaxTerms holds the terms
        /// object. The two are independent optional children.
        /// </summary>
        [LxElementCt("withholdingTax","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public MoneyCt WithholdingTax
        {
            get;
            set;
        }
        [LxElementCt("withholdingTaxTerms","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public WithholdingTaxTermsCt WithholdingTaxTerms
        {
            get;
            set;
        }
        [LxElementCt("interestCalculationTerms","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public InterestCalculationTermsCt InterestCalculationTerms
        {
            get;
            set;
        }
        /// <summary>
        /// Unbounded, getter-only list that starts empty. An instance with no details simply leaves
        /// it empty.
        /// </summary>
        [LxElementCt("interestCalculationDetails","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=System.Int32.MaxValue)]
        public List<InterestCalculationDetailsCt> InterestCalculationDetails { get; } = new List<InterestCalculationDetailsCt>();

        public InterestAccruedCt()
        {
        }
    } // end of class InterestAccruedCt
    /// <summary>
    /// Another subclass of InterestAccrualsMethodCt, next to InterestAccrualsCompoundingMethodCt.
    /// It adds day count, compounding and interpolation settings to the inherited fixed or floating
    /// rate.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InterestCalculation","http://www.fpml.org/FpML-5/reporting")]
    public class InterestCalculationCt: InterestAccrualsMethodCt
    {
        /// <summary>
        /// An optional XsdID with no initializer, so it is null until set. Compare
        /// InterestLegCalculationPeriodDatesCt, whose Id is required and starts as an empty string.
        /// By XSD rules, any ID that is set must be unique in the document.
        /// </summary>
        [LxAttribute("id","",LxValueType.Value,XsdType.XsdID)]
        public string Id
        {
            get;
            set;
        }
        [LxElementCt("dayCountFraction","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public DayCountFractionCt DayCountFraction
        {
            get;
            set;
        }
        [LxElementCt("compounding","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public CompoundingCt Compounding
        {
            get;
            set;
        }
        [LxElementCt("interpolationMethod","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public InterpolationMethodCt InterpolationMethod
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable enum: null means no interpolation period was given.
        /// </summary>
        [LxElementValue("interpolationPeriod","http://www.fpml.org/FpML-5/reporting",LxValueType.Enum,XsdType.Enum,MinOccurs=0,MaxOccurs=1)]
        public InterpolationPeriodEnumEnum? InterpolationPeriod
        {
            get;
            set;
        }

        public InterestCalculationCt()
        {
        }
    } // end of class InterestCalculationCt
    /// <summary>
    /// Holds only an unbounded list of daily calculations. An empty list means none were recorded.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InterestCalculationDetails","http://www.fpml.org/FpML-5/reporting")]
    public class InterestCalculationDetailsCt
    {
        [LxElementCt("dailyInterestCalculation","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=System.Int32.MaxValue)]
        public List<DailyInterestCalculationCt> DailyInterestCalculations { get; } = new List<DailyInterestCalculationCt>();

        public InterestCalculationDetailsCt()
        {
        }
    } // end of class InterestCalculationDetailsCt
    /// <summary>
    /// Terms for the interest calculation: an optional calculation type enum, an index, a spread
    /// and a day count. All four are optional and independent of each other.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InterestCalculationTerms","http://www.fpml.org/FpML-5/reporting")]
    public class InterestCalculationTermsCt
    {
        [LxElementValue("calculationType","http://www.fpml.org/FpML-5/reporting",LxValueType.Enum,XsdType.Enum,MinOccurs=0,MaxOccurs=1)]
        public InterestCalculationTypeEnumEnum? CalculationType
        {
            get;
            set;
        }
        [LxElementCt("index","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public FloatingRateIndexCt Index
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable decimal, so an absent spread is null rather than a zero spread.
        /// </summary>
        [LxElementValue("spread","http://www.fpml.org/FpML-5/reporting",LxValueType.Value,XsdType.XsdDecimal,MinOccurs=0,MaxOccurs=1)]
        public BigDecimal? Spread
        {
            get;
            set;
        }
        [LxElementCt("dayCountFraction","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public DayCountFractionCt DayCountFraction
        {
            get;
            set;
        }

        public InterestCalculationTermsCt()
        {
        }
    } // end of class InterestCalculationTermsCt
    /// <summary>
    /// Two alternative shapes, one for a single direction and one for both. Both are optional
    /// properties, and nothing in this class enforces that only one is set.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InterestDirection","http://www.fpml.org/FpML-5/reporting")]
    public class InterestDirectionCt
    {
        [LxElementCt("singleDirection","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public SingleDirectionInterestRequirementCt SingleDirection
        {
            get;
            set;
        }
        [LxElementCt("bothDirections","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public BothDirectionsInterestRequirementCt BothDirections
        {
            get;
            set;
        }

        public InterestDirectionCt()
        {
        }
    } // end of class InterestDirectionCt
    /// <summary>
    /// Date block for an interest leg: effective and termination dates, reset dates and payment
    /// dates, plus an ID that other elements can point at.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InterestLegCalculationPeriodDates","http://www.fpml.org/FpML-5/reporting")]
    public class InterestLegCalculationPeriodDatesCt
    {
        [LxElementCt("effectiveDate","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public AdjustableOrRelativeDateCt EffectiveDate
        {
            get;
            set;
        }
        [LxElementCt("terminationDate","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public AdjustableOrRelativeDateCt TerminationDate
        {
            get;
            set;
        }
        /// <summary>
        /// The reset dates can refer back to a calculation period dates block through
        /// InterestLegResetDatesCt.CalculationPeriodDatesReference.
        /// </summary>
        [LxElementCt("interestLegResetDates","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public InterestLegResetDatesCt InterestLegResetDates
        {
            get;
            set;
        }
        [LxElementCt("interestLegPaymentDates","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public AdjustableRelativeOrPeriodicDates2Ct InterestLegPaymentDates
        {
            get;
            set;
        }
        /// <summary>
        /// Required XsdID, initialized to an empty string so it is never null on construction. By
        /// XSD rules it must be set to a value that is unique in the document before an IDREF
        /// elsewhere can resolve to it.
        /// </summary>
        [LxAttribute("id","",LxValueType.Value,XsdType.XsdID,Required=true)]
        public string Id { get; set; } = "";

        public InterestLegCalculationPeriodDatesCt()
        {
        }
    } // end of class InterestLegCalculationPeriodDatesCt
    /// <summary>
    /// Reference type built on ReferenceCt that carries only a required href.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InterestLegCalculationPeriodDatesReference","http://www.fpml.org/FpML-5/reporting")]
    public class InterestLegCalculationPeriodDatesReferenceCt: ReferenceCt
    {
        /// <summary>
        /// Typed as an IDREF, so by XSD rules its value must equal some XsdID in the same document.
        /// It starts as an empty string, which names no element until assigned.
        /// </summary>
        [LxAttribute("href","",LxValueType.Value,XsdType.XsdIDREF,Required=true)]
        public string Href { get; set; } = "";

        public InterestLegCalculationPeriodDatesReferenceCt()
        {
        }
    } // end of class InterestLegCalculationPeriodDatesReferenceCt
    /// <summary>
    /// Interest leg on top of DirectionalLegCt: period dates, notional, amount, calculation method
    /// and an optional stub period, each a single optional child.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InterestLeg","http://www.fpml.org/FpML-5/reporting")]
    public class InterestLegCt: DirectionalLegCt
    {
        [LxElementCt("interestLegCalculationPeriodDates","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public InterestLegCalculationPeriodDatesCt InterestLegCalculationPeriodDates
        {
            get;
            set;
        }
        [LxElementCt("notional","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public ReturnSwapNotionalCt Notional
        {
            get;
            set;
        }
        [LxElementCt("interestAmount","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public LegAmountCt InterestAmount
        {
            get;
            set;
        }
        /// <summary>
        /// Typed as InterestCalculationCt, so the leg's rate comes through the inherited
        /// fixed-or-floating members plus day count and compounding.
        /// </summary>
        [LxElementCt("interestCalculation","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public InterestCalculationCt InterestCalculation
        {
            get;
            set;
        }
        [LxElementCt("stubCalculationPeriod","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public StubCalculationPeriodCt StubCalculationPeriod
        {
            get;
            set;
        }

        public InterestLegCt()
        {
        }
    } // end of class InterestLegCt
    /// <summary>
    /// Reset schedule for an interest leg. It can point at the leg's calculation period dates by
    /// reference, and it adds what the resets are relative to, their frequency, and how fixing
    /// dates are found.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InterestLegResetDates","http://www.fpml.org/FpML-5/reporting")]
    public class InterestLegResetDatesCt
    {
        /// <summary>
        /// Holds an href rather than a nested copy. For example, if the period dates carry Id
        /// "leg1", the href here would be "leg1" so that both sides name the same block.
        /// </summary>
        [LxElementCt("calculationPeriodDatesReference","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public InterestLegCalculationPeriodDatesReferenceCt CalculationPeriodDatesReference
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable enum, so an unset value is null rather than the enum's zero member.
        /// </summary>
        [LxElementValue("resetRelativeTo","http://www.fpml.org/FpML-5/reporting",LxValueType.Enum,XsdType.Enum,MinOccurs=0,MaxOccurs=1)]
        public ResetRelativeToEnumEnum? ResetRelativeTo
        {
            get;
            set;
        }
        [LxElementCt("resetFrequency","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public ResetFrequencyCt ResetFrequency
        {
            get;
            set;
        }
        [LxElementCt("initialFixingDate","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public RelativeDateOffsetCt InitialFixingDate
        {
            get;
            set;
        }
        [LxElementCt("fixingDates","http://www.fpml.org/FpML-5/reporting",MinOccurs=0,MaxOccurs=1)]
        public AdjustableDatesOrRelativeDateOffsetCt FixingDates
        {
            get;
            set;
        }

        public InterestLegResetDatesCt()
        {
        }
    } // end of class InterestLegResetDatesCt
    /// <summary>
    /// Payment details built on NonNegativePaymentCt, adding only an optional interest method enum
    /// that is null when absent.
    /// </summary>
    [LxSimpleComplexTypeDefinition("InterestPaymentDetails","http://www.fpml.org/FpML-5/reporting")]
    public class InterestPaymentDetailsCt: NonNegativePaymentCt
    {
        [LxElementValue("method","http://www.fpml.org/FpML-5/reporting",LxValueType.Enum,XsdType.Enum,MinOccurs=0,MaxOccurs=1)]
        public InterestMethodEnumEnum? Method
        {
            get;
            set;
        }

        public InterestPaymentDetailsCt()
        {
        }
    } // end of class InterestPaymentDetailsCt
} // end of namespace IxlaVel.XmlObjects.FpML55.Tns
