/*
 * Holds plain data classes for types in the FpML 5 reporting namespace, covering metal delivery,
 * money, mortgages, pricing data, exercise limits, valuation dates, funds, netting and netted
 * cashflow messages. Each class is a set of fields behind get/set properties, with no logic of its
 * own. Attributes on every class and property record the XML schema name, namespace, occurrence
 * bounds and value kind; none of the code here reads that metadata or checks values against it.
 * Optional single values are references or Nullable wrappers where null means the element is
 * absent. Repeating elements are get-only lists created empty with each object, so callers fill
 * them in place.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using IxlaVel.XmlObjects;
    using IxlaVel.XmlObjects.Attribution;
    using System;
    using System.Collections.Generic;


    /// <summary>
    /// Delivery terms for a metal leg, used by MetalPhysicalLegCt.DeliveryConditions below. Every
    /// element is declared with MinOccurs 0, so a new instance with all properties null already
    /// fits the declared bounds.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("MetalDelivery", "http://www.fpml.org/FpML-5/reporting")]
    public class MetalDeliveryCt 
    {
    

        private CommodityDeliveryPointCt _deliveryLocation;
    
        /// <summary>
        /// Element properties name the XML element and its namespace in the attribute; the property
        /// name is a separate C# name and may differ, as it does for the plural list properties
        /// later on.
        /// </summary>
        [LxElementCtAttribute("deliveryLocation","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CommodityDeliveryPointCt DeliveryLocation
        {
            get { return _deliveryLocation; }
            set { _deliveryLocation = value; }
        }

        private CommodityDeliveryRiskCt _risk;
    
        [LxElementCtAttribute("risk","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CommodityDeliveryRiskCt Risk
        {
            get { return _risk; }
            set { _risk = value; }
        }

        /// <summary>
        /// Null stands for an absent totalQuantityTolerance element. A set value is kept as
        /// BigDecimal, matching the xs:decimal type named in the attribute.
        /// </summary>
        private Nullable< BigDecimal > _totalQuantityTolerance;
        
        [LxElementValueAttribute("totalQuantityTolerance", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.@decimal , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< BigDecimal > TotalQuantityTolerance
        {
            get { return _totalQuantityTolerance; }
            set { _totalQuantityTolerance = value; }
        }
        
        /// <summary>
        /// Held apart from TotalQuantityTolerance; nothing here links the two values or requires
        /// one when the other is set.
        /// </summary>
        private Nullable< BigDecimal > _periodQuantityTolerance;
        
        [LxElementValueAttribute("periodQuantityTolerance", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.@decimal , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< BigDecimal > PeriodQuantityTolerance
        {
            get { return _periodQuantityTolerance; }
            set { _periodQuantityTolerance = value; }
        }
        
        /// <summary>
        /// Nullable lets the title element be left out. A plain enum field would default to the
        /// value 0 instead, which cannot be told apart from an explicit choice.
        /// </summary>
        private Nullable< MetalTitleEnumEnum > _title;
        /// <summary>
        /// LxValueType.Enum together with XsdType.Enum marks the element as enumerated, unlike the
        /// decimal elements above, which use LxValueType.Value.
        /// </summary>
        [LxElementValueAttribute("title", "http://www.fpml.org/FpML-5/reporting",LxValueType.Enum, XsdType.Enum , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< MetalTitleEnumEnum > Title
        {
            get { return _title; }
            set { _title = value; }
        }

    }

    /// <summary>
    /// Extends PhysicalForwardLegCt and adds only the metal-specific elements; every member of the
    /// base type is inherited unchanged.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("MetalPhysicalLeg", "http://www.fpml.org/FpML-5/reporting")]
    public class MetalPhysicalLegCt : PhysicalForwardLegCt
    {
    

        private MetalCt _metal;
    
        [LxElementCtAttribute("metal","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MetalCt Metal
        {
            get { return _metal; }
            set { _metal = value; }
        }

        private CommodityDeliveryPeriodsCt _deliveryPeriods;
    
        [LxElementCtAttribute("deliveryPeriods","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CommodityDeliveryPeriodsCt DeliveryPeriods
        {
            get { return _deliveryPeriods; }
            set { _deliveryPeriods = value; }
        }

        /// <summary>
        /// Reuses MetalDeliveryCt from above, so the delivery location, risk, tolerances and title
        /// of a leg sit one level down, under DeliveryConditions.
        /// </summary>
        private MetalDeliveryCt _deliveryConditions;
    
        [LxElementCtAttribute("deliveryConditions","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MetalDeliveryCt DeliveryConditions
        {
            get { return _deliveryConditions; }
            set { _deliveryConditions = value; }
        }

        /// <summary>
        /// PhysicalQuantity, PhysicalQuantitySchedule and TotalPhysicalQuantity are three
        /// independent properties. The code neither computes one from another nor stops more than
        /// one from being set.
        /// </summary>
        private CommodityNotionalQuantityCt _physicalQuantity;
    
        [LxElementCtAttribute("physicalQuantity","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CommodityNotionalQuantityCt PhysicalQuantity
        {
            get { return _physicalQuantity; }
            set { _physicalQuantity = value; }
        }

        private CommodityPhysicalQuantityScheduleCt _physicalQuantitySchedule;
    
        [LxElementCtAttribute("physicalQuantitySchedule","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CommodityPhysicalQuantityScheduleCt PhysicalQuantitySchedule
        {
            get { return _physicalQuantitySchedule; }
            set { _physicalQuantitySchedule = value; }
        }

        private UnitQuantityCt _totalPhysicalQuantity;
    
        [LxElementCtAttribute("totalPhysicalQuantity","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public UnitQuantityCt TotalPhysicalQuantity
        {
            get { return _totalPhysicalQuantity; }
            set { _totalPhysicalQuantity = value; }
        }

        /// <summary>
        /// Null means no conversionFactor element. The value is stored as given and never applied
        /// to any of the quantities in this class.
        /// </summary>
        private Nullable< BigDecimal > _conversionFactor;
        
        [LxElementValueAttribute("conversionFactor", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.@decimal , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< BigDecimal > ConversionFactor
        {
            get { return _conversionFactor; }
            set { _conversionFactor = value; }
        }

    }

    /// <summary>
    /// Pairs a text value with an optional scheme attribute, the same shape MortgageSectorCt uses
    /// further down.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("MimeType", "http://www.fpml.org/FpML-5/reporting")]
    public class MimeTypeCt 
    {
    

        private string _mimeTypeScheme;
        /// <summary>
        /// XML attributes are declared with an empty namespace argument, while elements carry the
        /// reporting namespace URI. The value is typed as anyURI but stored as a plain string.
        /// </summary>
        [LxAttributeAttribute("mimeTypeScheme", "" ,LxValueType.Value, XsdType.anyURI)]
        public string MimeTypeScheme
        {
            get { return _mimeTypeScheme; }
            set { _mimeTypeScheme = value; }
        }
        
        /// <summary>
        /// Starts as an empty string, not null, so a new instance has non-null text. The setter
        /// still accepts null.
        /// </summary>
        private string _value = "";

        /// <summary>
        /// LxValueAttribute marks this property as the element's own text content rather than a
        /// child element. The 255 length limit exists only as metadata; the setter stores text of
        /// any length.
        /// </summary>
        [LxValueAttribute(LxValueType.Value, XsdType.normalizedString, MaxLength = "255")]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    /// <summary>
    /// Abstract both in C# and in the IsAbstract metadata, so only subclasses such as MoneyCt can
    /// be created. Id and Currency are shared by all of them.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("MoneyBase", "http://www.fpml.org/FpML-5/reporting",IsAbstract=true)]
    public abstract class MoneyBaseCt 
    {
    

        private string _id;
        /// <summary>
        /// Typed as xs:ID. Under XML Schema an ID must be unique within a document, and IDREF
        /// values such as MoneyReferenceCt.Href point at it by matching the string.
        /// </summary>
        [LxAttributeAttribute("id", "" ,LxValueType.Value, XsdType.ID)]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private CurrencyCt _currency;
    
        /// <summary>
        /// Currency is optional here, so a money value may carry an amount with no currency.
        /// </summary>
        [LxElementCtAttribute("currency","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CurrencyCt Currency
        {
            get { return _currency; }
            set { _currency = value; }
        }

    }

    /// <summary>
    /// Adds the amount to the id and currency inherited from MoneyBaseCt.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("Money", "http://www.fpml.org/FpML-5/reporting")]
    public class MoneyCt : MoneyBaseCt
    {
    

        private Nullable< BigDecimal > _amount;
        
        /// <summary>
        /// Null and zero mean different things here: null leaves the amount element out, while 0 is
        /// an explicit zero amount.
        /// </summary>
        [LxElementValueAttribute("amount", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.@decimal , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< BigDecimal > Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

    }

    /// <summary>
    /// Adds an href on top of ReferenceCt. Only the identifier string is stored, never the
    /// referenced object itself.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("MoneyReference", "http://www.fpml.org/FpML-5/reporting")]
    public class MoneyReferenceCt : ReferenceCt
    {
    

        private string _href;
        /// <summary>
        /// Typed as IDREF, so the text should equal the Id of an element in the same document, for
        /// example a MoneyBaseCt.Id. Nothing here resolves or checks that match.
        /// </summary>
        [LxAttributeAttribute("href", "" ,LxValueType.Value, XsdType.IDREF)]
        public string Href
        {
            get { return _href; }
            set { _href = value; }
        }
    }

    /// <summary>
    /// Describes a mortgage as an underlying asset, with the members of UnderlyingAssetCt
    /// inherited.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("Mortgage", "http://www.fpml.org/FpML-5/reporting")]
    public class MortgageCt : UnderlyingAssetCt
    {
    

        /// <summary>
        /// The insurer can be given in full here or by reference through InsurerReference. Both
        /// properties are independent, and nothing here keeps them exclusive or consistent.
        /// </summary>
        private LegalEntityCt _insurer;
    
        [LxElementCtAttribute("insurer","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public LegalEntityCt Insurer
        {
            get { return _insurer; }
            set { _insurer = value; }
        }

        private LegalEntityReferenceCt _insurerReference;
    
        [LxElementCtAttribute("insurerReference","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public LegalEntityReferenceCt InsurerReference
        {
            get { return _insurerReference; }
            set { _insurerReference = value; }
        }

        /// <summary>
        /// The issuer likewise has two forms, a free-text name and a party reference, and they are
        /// not tied to each other.
        /// </summary>
        private string _issuerName;
        
        [LxElementValueAttribute("issuerName", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.@string , MinOccurs = 0, MaxOccurs = 1)]
        public string IssuerName
        {
            get { return _issuerName; }
            set { _issuerName = value; }
        }

        private PartyReferenceCt _issuerPartyReference;
    
        [LxElementCtAttribute("issuerPartyReference","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt IssuerPartyReference
        {
            get { return _issuerPartyReference; }
            set { _issuerPartyReference = value; }
        }

        private CreditSeniorityCt _seniority;
    
        [LxElementCtAttribute("seniority","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CreditSeniorityCt Seniority
        {
            get { return _seniority; }
            set { _seniority = value; }
        }

        private CouponTypeCt _couponType;
    
        [LxElementCtAttribute("couponType","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CouponTypeCt CouponType
        {
            get { return _couponType; }
            set { _couponType = value; }
        }

        /// <summary>
        /// Stored exactly as supplied; no scaling, such as treating the value as a percentage, is
        /// done here.
        /// </summary>
        private Nullable< BigDecimal > _couponRate;
        
        [LxElementValueAttribute("couponRate", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.@decimal , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< BigDecimal > CouponRate
        {
            get { return _couponRate; }
            set { _couponRate = value; }
        }

        /// <summary>
        /// LxDateTime serves both xs:date and xs:dateTime elements. The XsdType in the attribute is
        /// what marks maturity as a date, compare Time in MultiDimensionalPricingDataCt.
        /// </summary>
        private Nullable< LxDateTime > _maturity;
        
        [LxElementValueAttribute("maturity", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.date , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< LxDateTime > Maturity
        {
            get { return _maturity; }
            set { _maturity = value; }
        }

        private PeriodCt _paymentFrequency;
    
        [LxElementCtAttribute("paymentFrequency","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PeriodCt PaymentFrequency
        {
            get { return _paymentFrequency; }
            set { _paymentFrequency = value; }
        }

        private DayCountFractionCt _dayCountFraction;
    
        [LxElementCtAttribute("dayCountFraction","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DayCountFractionCt DayCountFraction
        {
            get { return _dayCountFraction; }
            set { _dayCountFraction = value; }
        }

        /// <summary>
        /// Optional like every other element in this class; null means the original principal
        /// element is absent, not that it is zero.
        /// </summary>
        private Nullable< BigDecimal > _originalPrincipalAmount;
        
        [LxElementValueAttribute("originalPrincipalAmount", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.@decimal , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< BigDecimal > OriginalPrincipalAmount
        {
            get { return _originalPrincipalAmount; }
            set { _originalPrincipalAmount = value; }
        }

        private AssetPoolCt _pool;
    
        [LxElementCtAttribute("pool","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AssetPoolCt Pool
        {
            get { return _pool; }
            set { _pool = value; }
        }

        private MortgageSectorCt _sector;
    
        [LxElementCtAttribute("sector","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MortgageSectorCt Sector
        {
            get { return _sector; }
            set { _sector = value; }
        }

        private string _tranche;
        
        /// <summary>
        /// Typed as xs:token, whose value space collapses whitespace. The setter keeps the string
        /// exactly as given.
        /// </summary>
        [LxElementValueAttribute("tranche", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.token , MinOccurs = 0, MaxOccurs = 1)]
        public string Tranche
        {
            get { return _tranche; }
            set { _tranche = value; }
        }

    }

    /// <summary>
    /// A sector code in Value, plus an optional scheme URI that identifies the coding scheme the
    /// code belongs to.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("MortgageSector", "http://www.fpml.org/FpML-5/reporting")]
    public class MortgageSectorCt 
    {
    

        private string _mortgageSectorScheme;
        /// <summary>
        /// The field starts null. The default scheme URI appears only in the attribute metadata and
        /// is never copied into the field.
        /// </summary>
        [LxAttributeAttribute("mortgageSectorScheme", "" ,LxValueType.Value, XsdType.anyURI, Default="http://www.fpml.org/coding-scheme/mortgage-sector")]
        public string MortgageSectorScheme
        {
            get { return _mortgageSectorScheme; }
            set { _mortgageSectorScheme = value; }
        }
        
        /// <summary>
        /// Empty string at construction, like MimeTypeCt.Value; the 255 limit below is likewise
        /// metadata only.
        /// </summary>
        private string _value = "";

        [LxValueAttribute(LxValueType.Value, XsdType.normalizedString, MaxLength = "255")]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    /// <summary>
    /// One priced value described along many optional axes: measure, units, side, currency, timing,
    /// location, exchange, model, dates and cashflow type. The points list holds the data.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("MultiDimensionalPricingData", "http://www.fpml.org/FpML-5/reporting")]
    public class MultiDimensionalPricingDataCt 
    {
    

        private AssetMeasureTypeCt _measureType;
    
        [LxElementCtAttribute("measureType","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AssetMeasureTypeCt MeasureType
        {
            get { return _measureType; }
            set { _measureType = value; }
        }

        private PriceQuoteUnitsCt _quoteUnits;
    
        [LxElementCtAttribute("quoteUnits","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PriceQuoteUnitsCt QuoteUnits
        {
            get { return _quoteUnits; }
            set { _quoteUnits = value; }
        }

        /// <summary>
        /// Nullable so the side can be omitted rather than defaulting to the enum's value 0.
        /// </summary>
        private Nullable< QuotationSideEnumEnum > _side;
        [LxElementValueAttribute("side", "http://www.fpml.org/FpML-5/reporting",LxValueType.Enum, XsdType.Enum , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< QuotationSideEnumEnum > Side
        {
            get { return _side; }
            set { _side = value; }
        }

        private CurrencyCt _currency;
    
        [LxElementCtAttribute("currency","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CurrencyCt Currency
        {
            get { return _currency; }
            set { _currency = value; }
        }

        private ReportingCurrencyTypeCt _currencyType;
    
        [LxElementCtAttribute("currencyType","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ReportingCurrencyTypeCt CurrencyType
        {
            get { return _currencyType; }
            set { _currencyType = value; }
        }

        private QuoteTimingCt _timing;
    
        [LxElementCtAttribute("timing","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public QuoteTimingCt Timing
        {
            get { return _timing; }
            set { _timing = value; }
        }

        private BusinessCenterCt _businessCenter;
    
        [LxElementCtAttribute("businessCenter","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public BusinessCenterCt BusinessCenter
        {
            get { return _businessCenter; }
            set { _businessCenter = value; }
        }

        private ExchangeIdCt _exchangeId;
    
        [LxElementCtAttribute("exchangeId","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ExchangeIdCt ExchangeId
        {
            get { return _exchangeId; }
            set { _exchangeId = value; }
        }

        private PricingModelCt _pricingModel;
    
        [LxElementCtAttribute("pricingModel","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PricingModelCt PricingModel
        {
            get { return _pricingModel; }
            set { _pricingModel = value; }
        }

        private Nullable< LxDateTime > _time;
        
        /// <summary>
        /// Time and ExpiryTime are xs:dateTime, while ValuationDate in between is xs:date, though
        /// all three use the same LxDateTime type.
        /// </summary>
        [LxElementValueAttribute("time", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.dateTime , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< LxDateTime > Time
        {
            get { return _time; }
            set { _time = value; }
        }

        private Nullable< LxDateTime > _valuationDate;
        
        [LxElementValueAttribute("valuationDate", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.date , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< LxDateTime > ValuationDate
        {
            get { return _valuationDate; }
            set { _valuationDate = value; }
        }

        private Nullable< LxDateTime > _expiryTime;
        
        [LxElementValueAttribute("expiryTime", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.dateTime , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< LxDateTime > ExpiryTime
        {
            get { return _expiryTime; }
            set { _expiryTime = value; }
        }

        private CashflowTypeCt _cashflowType;
    
        [LxElementCtAttribute("cashflowType","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CashflowTypeCt CashflowType
        {
            get { return _cashflowType; }
            set { _cashflowType = value; }
        }

        /// <summary>
        /// Get-only and created empty with the object, so callers add to this list in place. The
        /// reference cannot be replaced, and it is never null.
        /// </summary>
        private List<InformationSourceCt> _informationSource = new List<InformationSourceCt>();
    
        /// <summary>
        /// MaxOccurs 2147483647 is int.MaxValue, the attribute's way of allowing any number of
        /// informationSource elements; MinOccurs 0 allows none.
        /// </summary>
        [LxElementCtAttribute("informationSource","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<InformationSourceCt> InformationSources
        {
            get { return _informationSource; }
        }

        /// <summary>
        /// Same pattern as InformationSources: one instance per object, empty at start, each entry
        /// one point element, in list order.
        /// </summary>
        private List<PricingStructurePointCt> _point = new List<PricingStructurePointCt>();
    
        [LxElementCtAttribute("point","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PricingStructurePointCt> Points
        {
            get { return _point; }
        }

    }

    /// <summary>
    /// Limits on exercising a multiple-exercise option, given either as notional amounts or as
    /// counts of options. Every limit is optional.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("MultipleExercise", "http://www.fpml.org/FpML-5/reporting")]
    public class MultipleExerciseCt 
    {
    

        private Nullable< BigDecimal > _integralMultipleAmount;
        
        [LxElementValueAttribute("integralMultipleAmount", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.@decimal , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< BigDecimal > IntegralMultipleAmount
        {
            get { return _integralMultipleAmount; }
            set { _integralMultipleAmount = value; }
        }

        private Nullable< BigDecimal > _minimumNotionalAmount;
        
        [LxElementValueAttribute("minimumNotionalAmount", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.@decimal , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< BigDecimal > MinimumNotionalAmount
        {
            get { return _minimumNotionalAmount; }
            set { _minimumNotionalAmount = value; }
        }

        /// <summary>
        /// Held as BigInteger because xs:nonNegativeInteger has no upper bound. The setter does not
        /// reject negative values.
        /// </summary>
        private Nullable< System.Numerics.BigInteger > _minimumNumberOfOptions;
        
        [LxElementValueAttribute("minimumNumberOfOptions", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.nonNegativeInteger , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< System.Numerics.BigInteger > MinimumNumberOfOptions
        {
            get { return _minimumNumberOfOptions; }
            set { _minimumNumberOfOptions = value; }
        }

        private Nullable< BigDecimal > _maximumNotionalAmount;
        
        [LxElementValueAttribute("maximumNotionalAmount", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.@decimal , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< BigDecimal > MaximumNotionalAmount
        {
            get { return _maximumNotionalAmount; }
            set { _maximumNotionalAmount = value; }
        }

        private Nullable< BigDecimal > _maximumNumberOfOptions;
        
        /// <summary>
        /// Unlike MinimumNumberOfOptions this count is an xs:decimal held as BigDecimal, so
        /// fractional values can be stored. The lower bound 0 is carried only as MinInclusive
        /// metadata.
        /// </summary>
        [LxElementValueAttribute("maximumNumberOfOptions", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.@decimal , MinOccurs = 0, MaxOccurs = 1, MinInclusive="0")]
        public Nullable< BigDecimal > MaximumNumberOfOptions
        {
            get { return _maximumNumberOfOptions; }
            set { _maximumNumberOfOptions = value; }
        }

        /// <summary>
        /// Repeating notionalReference elements, in a list that is created empty and never
        /// replaced.
        /// </summary>
        private List<NotionalReferenceCt> _notionalReference = new List<NotionalReferenceCt>();
    
        [LxElementCtAttribute("notionalReference","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<NotionalReferenceCt> NotionalReferences
        {
            get { return _notionalReference; }
        }

    }

    /// <summary>
    /// Extends SingleValuationDateCt and adds two counts describing the valuation dates that follow
    /// the first.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("MultipleValuationDates", "http://www.fpml.org/FpML-5/reporting")]
    public class MultipleValuationDatesCt : SingleValuationDateCt
    {
    

        private Nullable< System.Numerics.BigInteger > _businessDaysThereafter;
        
        /// <summary>
        /// xs:positiveInteger held as BigInteger. Zero or negative values pass the setter
        /// unchanged; the positive rule exists only in the XsdType.
        /// </summary>
        [LxElementValueAttribute("businessDaysThereafter", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.positiveInteger , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< System.Numerics.BigInteger > BusinessDaysThereafter
        {
            get { return _businessDaysThereafter; }
            set { _businessDaysThereafter = value; }
        }

        private Nullable< System.Numerics.BigInteger > _numberValuationDates;
        
        [LxElementValueAttribute("numberValuationDates", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.positiveInteger , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< System.Numerics.BigInteger > NumberValuationDates
        {
            get { return _numberValuationDates; }
            set { _numberValuationDates = value; }
        }

    }

    /// <summary>
    /// A fund as an underlying asset, adding two optional facts to what UnderlyingAssetCt inherits.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("MutualFund", "http://www.fpml.org/FpML-5/reporting")]
    public class MutualFundCt : UnderlyingAssetCt
    {
    

        private Nullable< bool > _openEndedFund;
        
        /// <summary>
        /// Nullable bool gives three states: null omits the element, while false and true are both
        /// written as explicit values.
        /// </summary>
        [LxElementValueAttribute("openEndedFund", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.boolean , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< bool > OpenEndedFund
        {
            get { return _openEndedFund; }
            set { _openEndedFund = value; }
        }

        private string _fundManager;
        
        [LxElementValueAttribute("fundManager", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.@string , MinOccurs = 0, MaxOccurs = 1)]
        public string FundManager
        {
            get { return _fundManager; }
            set { _fundManager = value; }
        }

    }

    /// <summary>
    /// One optional gross value and any number of net values; nothing here computes either from the
    /// other.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("NetAndGross", "http://www.fpml.org/FpML-5/reporting")]
    public class NetAndGrossCt 
    {
    

        private Nullable< BigDecimal > _gross;
        
        [LxElementValueAttribute("gross", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.@decimal , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< BigDecimal > Gross
        {
            get { return _gross; }
            set { _gross = value; }
        }

        /// <summary>
        /// The list element type is non-nullable BigDecimal, so each entry is a present net
        /// element; absence is expressed by fewer entries. List order gives the element order.
        /// </summary>
        private List<BigDecimal> _net = new List<BigDecimal>();
        
        [LxElementValueAttribute("net", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.@decimal , MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<BigDecimal> Nets
        {
            get { return _net; }
        }

    }

    /// <summary>
    /// Abstract base for netted swaps. It adds extraordinary events and additional payments to
    /// whatever ProductCt already provides.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("NettedSwapBase", "http://www.fpml.org/FpML-5/reporting",IsAbstract=true)]
    public abstract class NettedSwapBaseCt : ProductCt
    {
    

        private ExtraordinaryEventsCt _extraordinaryEvents;
    
        [LxElementCtAttribute("extraordinaryEvents","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ExtraordinaryEventsCt ExtraordinaryEvents
        {
            get { return _extraordinaryEvents; }
            set { _extraordinaryEvents = value; }
        }

        /// <summary>
        /// Created empty with each instance and exposed without a setter, so callers fill it in
        /// place.
        /// </summary>
        private List<ClassifiedPaymentCt> _additionalPayment = new List<ClassifiedPaymentCt>();
    
        [LxElementCtAttribute("additionalPayment","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<ClassifiedPaymentCt> AdditionalPayments
        {
            get { return _additionalPayment; }
        }

    }

    /// <summary>
    /// A request message, built on CorrectableRequestMessageCt, that asserts netted trade
    /// cashflows. It carries identifiers, a payment date, trade identifying items, payments and
    /// parties.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("NettedTradeCashflowsAsserted", "http://www.fpml.org/FpML-5/reporting")]
    public class NettedTradeCashflowsAssertedCt : CorrectableRequestMessageCt
    {
    

        private Nullable< LxDateTime > _asOfDate;
        
        /// <summary>
        /// Despite the name, this element is typed xs:dateTime, while AdjustedPaymentDate below is
        /// xs:date.
        /// </summary>
        [LxElementValueAttribute("asOfDate", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.dateTime , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< LxDateTime > AsOfDate
        {
            get { return _asOfDate; }
            set { _asOfDate = value; }
        }

        private ReportContentsCt _reportContents;
    
        [LxElementCtAttribute("reportContents","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ReportContentsCt ReportContents
        {
            get { return _reportContents; }
            set { _reportContents = value; }
        }

        private TradeCashflowsIdCt _tradeCashflowsId;
    
        [LxElementCtAttribute("tradeCashflowsId","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TradeCashflowsIdCt TradeCashflowsId
        {
            get { return _tradeCashflowsId; }
            set { _tradeCashflowsId = value; }
        }

        private Nullable< LxDateTime > _adjustedPaymentDate;
        
        [LxElementValueAttribute("adjustedPaymentDate", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.date , MinOccurs = 0, MaxOccurs = 1)]
        public Nullable< LxDateTime > AdjustedPaymentDate
        {
            get { return _adjustedPaymentDate; }
            set { _adjustedPaymentDate = value; }
        }

        private MatchIdCt _matchId;
    
        [LxElementCtAttribute("matchId","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MatchIdCt MatchId
        {
            get { return _matchId; }
            set { _matchId = value; }
        }

        /// <summary>
        /// Trade identifying items, payments and parties are three separate lists, each started
        /// empty; the code keeps no link between their entries.
        /// </summary>
        private List<TradeIdentifyingItemsCt> _tradeIdentifyingItems = new List<TradeIdentifyingItemsCt>();
    
        [LxElementCtAttribute("tradeIdentifyingItems","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<TradeIdentifyingItemsCt> TradeIdentifyingItems
        {
            get { return _tradeIdentifyingItems; }
        }

        private List<PaymentMatchingCt> _payment = new List<PaymentMatchingCt>();
    
        [LxElementCtAttribute("payment","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PaymentMatchingCt> Payments
        {
            get { return _payment; }
        }

        private List<PartyCt> _party = new List<PartyCt>();
    
        /// <summary>
        /// Parties are stored inline per message. References elsewhere point at them by identifier
        /// only, and nothing here checks that a referenced party is present.
        /// </summary>
        [LxElementCtAttribute("party","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PartyCt> Parties
        {
            get { return _party; }
        }

    }

    /// <summary>
    /// A response message, built on ResponseMessageCt, reporting the match state of netted
    /// cashflows with the asserted side, the alleged side and candidate matches.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("NettedTradeCashflowsMatchResult", "http://www.fpml.org/FpML-5/reporting")]
    public class NettedTradeCashflowsMatchResultCt : ResponseMessageCt
    {
    

        private TradeCashflowsStatusCt _status;
    
        [LxElementCtAttribute("status","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TradeCashflowsStatusCt Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// AssertedCashflow and AllegedCashflow are separate optional properties. Either, both or
        /// neither may be set, as far as this class is concerned.
        /// </summary>
        private AssertedNettedCashflowCt _assertedCashflow;
    
        [LxElementCtAttribute("assertedCashflow","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AssertedNettedCashflowCt AssertedCashflow
        {
            get { return _assertedCashflow; }
            set { _assertedCashflow = value; }
        }

        private AllegedNettedCashflowCt _allegedCashflow;
    
        [LxElementCtAttribute("allegedCashflow","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AllegedNettedCashflowCt AllegedCashflow
        {
            get { return _allegedCashflow; }
            set { _allegedCashflow = value; }
        }

        private List<NettedTradeCashflowsProposedMatchCt> _proposedMatch = new List<NettedTradeCashflowsProposedMatchCt>();
    
        /// <summary>
        /// Any number of proposed matches, kept in list order. An empty list means no proposedMatch
        /// elements.
        /// </summary>
        [LxElementCtAttribute("proposedMatch","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<NettedTradeCashflowsProposedMatchCt> ProposedMatches
        {
            get { return _proposedMatch; }
        }

        private List<PartyCt> _party = new List<PartyCt>();
    
        /// <summary>
        /// A separate list from the one in NettedTradeCashflowsAssertedCt; each message object owns
        /// its own parties.
        /// </summary>
        [LxElementCtAttribute("party","http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PartyCt> Parties
        {
            get { return _party; }
        }

    }

}
