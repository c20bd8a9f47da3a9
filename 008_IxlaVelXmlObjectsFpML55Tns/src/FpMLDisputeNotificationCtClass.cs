using System;
using System.Collections.Generic;
using System.ComponentModel;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Tns;
using IxlaVel.XmlObjects.FpML55.Xsd;
using IxlaVel.XmlObjects.Interfaces;
// Generated Code

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  // ----------------------------------------------------------
  // Complex Type Definitions 
  // ----------------------------------------------------------
  // Definition of DiscountingCt
  [LxSimpleComplexTypeDefinition("Discounting", "http://www.fpml.org/FpML-5/reporting")]
  public class DiscountingCt
  {
    // ----------------------------------------------------------
    // DiscountingType Element
    
    [LxElementValue("discountingType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.TokenEnumeration, MinOccurs=0, MaxOccurs=1)]
    public DiscountingTypeEnumEnum? DiscountingType {get; set;}
    // ----------------------------------------------------------
    // DiscountRate Element
    
    [LxElementValue("discountRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.GenericXsdType, XsdType.Decimal, MinOccurs=0, MaxOccurs=1)]
    public BigDecimal? DiscountRate {get; set;}
    // ----------------------------------------------------------
    // DiscountRateDayCountFraction Element
    
    [LxElementCt("discountRateDayCountFraction", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public DayCountFractionCt DiscountRateDayCountFraction {get; set;}
  }
  
  // Definition of DisputedCollateralCt
  [LxSimpleComplexTypeDefinition("DisputedCollateral", "http://www.fpml.org/FpML-5/reporting")]
  public class DisputedCollateralCt
  {
    // ----------------------------------------------------------
    // DisputedAmount Element
    
    [LxElementCt("disputedAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public MoneyCt DisputedAmount {get; set;}
    // ----------------------------------------------------------
    // DisputeDate Element
    
    [LxElementValue("disputeDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.GenericXsdType, XsdType.Date, MinOccurs=0, MaxOccurs=1)]
    public LxDateTime? DisputeDate {get; set;}
    // ----------------------------------------------------------
    // DisputeResolutionMethod Element
    
    [LxElementCt("disputeResolutionMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
    public List<DisputeResolutionMethodCt> DisputeResolutionMethods {get; } = new List<DisputeResolutionMethodCt>();
  }
  
  // Definition of DisputeNotificationCt
  [LxSimpleComplexTypeDefinition("DisputeNotification", "http://www.fpml.org/FpML-5/reporting")]
  public class DisputeNotificationCt : NotificationMessageCt
  {
    // ----------------------------------------------------------
    // ValuationDate Element
    
    [LxElementValue("valuationDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.GenericXsdType, XsdType.Date, MinOccurs=0, MaxOccurs=1)]
    public LxDateTime? ValuationDate {get; set;}
    // ----------------------------------------------------------
    // BaseCurrency Element
    
    [LxElementCt("baseCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CurrencyCt BaseCurrency {get; set;}
    // ----------------------------------------------------------
    // VariationMargin Element
    
    [LxElementCt("variationMargin", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public DisputedCollateralCt VariationMargin {get; set;}
    // ----------------------------------------------------------
    // MarginCallIssuerPartyReference Element
    
    [LxElementCt("marginCallIssuerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=1, MaxOccurs=1)]
    public PartyReferenceCt MarginCallIssuerPartyReference { get; set; } = new PartyReferenceCt();
    // ----------------------------------------------------------
    // MarginCallReceiverPartyReference Element
    
    [LxElementCt("marginCallReceiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=1, MaxOccurs=1)]
    public PartyReferenceCt MarginCallReceiverPartyReference { get; set; } = new PartyReferenceCt();
    // ----------------------------------------------------------
    // CreditSupportAgreement Element
    
    [LxElementCt("creditSupportAgreement", "http://www.fpml.org/FpML-5/reporting", MinOccurs=1, MaxOccurs=1)]
    public CreditSupportAgreementCt CreditSupportAgreement { get; set; } = new CreditSupportAgreementCt();
    // ----------------------------------------------------------
    // SegregatedIndependentAmount Element
    
    [LxElementCt("segregatedIndependentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
    public List<DisputedCollateralCt> SegregatedIndependentAmounts {get; } = new List<DisputedCollateralCt>();
    // ----------------------------------------------------------
    // Party Element
    
    [LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
    public List<PartyCt> Parties {get; } = new List<PartyCt>();
    // ----------------------------------------------------------
    // Account Element
    
    [LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
    public List<AccountCt> Accounts {get; } = new List<AccountCt>();
  }
  
  // Definition of DisputeResolutionCodeCt
  [LxSimpleComplexTypeDefinition("DisputeResolutionCode", "http://www.fpml.org/FpML-5/reporting")]
  public class DisputeResolutionCodeCt
  {
    // ----------------------------------------------------------
    // CollateralDisputeResolutionMethodReasonScheme Attribute
    
    [LxAttribute("collateralDisputeResolutionMethodReasonScheme", "", LxValueType.GenericXsdType, XsdType.AnyUri, Default="http://www.fpml.org/coding-scheme/collateral-dispute-resolution-method-reason")]
    public string CollateralDisputeResolutionMethodReasonScheme { get; set; }
    // ----------------------------------------------------------
    // Value Content
    
    [LxValue(LxValueType.GenericXsdType, XsdType.NormalizedString, MaxLength="255")]
    public string Value { get; set; } = ""; // required property initialized
  }
  
  // Definition of DisputeResolutionMethodCt
  [LxSimpleComplexTypeDefinition("DisputeResolutionMethod", "http://www.fpml.org/FpML-5/reporting")]
  public class DisputeResolutionMethodCt
  {
    // ----------------------------------------------------------
    // ResolutionCode Element
    
    [LxElementCt("resolutionCode", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public DisputeResolutionCodeCt ResolutionCode {get; set;}
    // ----------------------------------------------------------
    // Description Element
    
    [LxElementValue("description", "http://www.fpml.org/FpML-5/reporting", LxValueType.GenericXsdType, XsdType.String, MinOccurs=0, MaxOccurs=Int32.MaxValue)]
    public List<string> Descriptions {get; } = new List<string>();
  }
  
  // Definition of DisputeRetractedCt
  [LxSimpleComplexTypeDefinition("DisputeRetracted", "http://www.fpml.org/FpML-5/reporting")]
  public class DisputeRetractedCt : NonCorrectableRequestMessageCt
  {
    // ----------------------------------------------------------
    // MarginCallIssuerPartyReference Element
    
    [LxElementCt("marginCallIssuerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public PartyReferenceCt MarginCallIssuerPartyReference {get; set;}
    // ----------------------------------------------------------
    // MarginCallReceiverPartyReference Element
    
    [LxElementCt("marginCallReceiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public PartyReferenceCt MarginCallReceiverPartyReference {get; set;}
    // ----------------------------------------------------------
    // Party Element
    
    [LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
    public List<PartyCt> Parties {get; } = new List<PartyCt>();
    // ----------------------------------------------------------
    // Account Element
    
    [LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
    public List<AccountCt> Accounts {get; } = new List<AccountCt>();
    // ----------------------------------------------------------
    // CollateralRetractionReason Element
    
    [LxElementCt("collateralRetractionReason", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
    public List<CollateralRetractionReasonCt> CollateralRetractionReasons {get; } = new List<CollateralRetractionReasonCt>();
  }
  
  // Definition of DisruptionFallbackCt
  [LxSimpleComplexTypeDefinition("DisruptionFallback", "http://www.fpml.org/FpML-5/reporting")]
  public class DisruptionFallbackCt
  {
    // ----------------------------------------------------------
    // CommodityMarketDisruptionFallbackScheme Attribute
    
    [LxAttribute("commodityMarketDisruptionFallbackScheme", "", LxValueType.GenericXsdType, XsdType.AnyUri, Default="http://www.fpml.org/coding-scheme/commodity-market-disruption-fallback")]
    public string CommodityMarketDisruptionFallbackScheme { get; set; }
    // ----------------------------------------------------------
    // Value Content
    
    [LxValue(LxValueType.GenericXsdType, XsdType.NormalizedString, MaxLength="255")]
    public string Value { get; set; } = ""; // required property initialized
  }
  
  // Definition of DividendAdjustmentCt
  [LxSimpleComplexTypeDefinition("DividendAdjustment", "http://www.fpml.org/FpML-5/reporting")]
  public class DividendAdjustmentCt
  {
    // ----------------------------------------------------------
    // DividendPeriod Element
    
    [LxElementCt("dividendPeriod", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
    public List<DividendPeriodDividendCt> DividendPeriods {get; } = new List<DividendPeriodDividendCt>();
  }
  
  // Definition of DividendConditionsCt
  [LxSimpleComplexTypeDefinition("DividendConditions", "http://www.fpml.org/FpML-5/reporting")]
  public class DividendConditionsCt
  {
    // ----------------------------------------------------------
    // DividendReinvestment Element
    
    [LxElementValue("dividendReinvestment", "http://www.fpml.org/FpML-5/reporting", LxValueType.GenericXsdType, XsdType.Boolean, MinOccurs=0, MaxOccurs=1)]
    public Boolean? DividendReinvestment {get; set;}
    // ----------------------------------------------------------
    // DividendEntitlement Element
    
    [LxElementValue("dividendEntitlement", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.TokenEnumeration, MinOccurs=0, MaxOccurs=1)]
    public DividendEntitlementEnumEnum? DividendEntitlement {get; set;}
    // ----------------------------------------------------------
    // DividendAmount Element
    
    [LxElementValue("dividendAmount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.TokenEnumeration, MinOccurs=0, MaxOccurs=1)]
    public DividendAmountTypeEnumEnum? DividendAmount {get; set;}
    // ----------------------------------------------------------
    // DividendPaymentDate Element
    
    [LxElementCt("dividendPaymentDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public DividendPaymentDateCt DividendPaymentDate {get; set;}
    // ----------------------------------------------------------
    // DividendPeriodEffectiveDate Element
    
    [LxElementCt("dividendPeriodEffectiveDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public DateReferenceCt DividendPeriodEffectiveDate {get; set;}
    // ----------------------------------------------------------
    // DividendPeriodEndDate Element
    
    [LxElementCt("dividendPeriodEndDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public DateReferenceCt DividendPeriodEndDate {get; set;}
    // ----------------------------------------------------------
    // DividendPeriod Element
    
    [LxElementValue("dividendPeriod", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.TokenEnumeration, MinOccurs=0, MaxOccurs=1)]
    public DividendPeriodEnumEnum? DividendPeriod {get; set;}
    // ----------------------------------------------------------
    // ExtraOrdinaryDividends Element
    
    [LxElementCt("extraOrdinaryDividends", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public PartyReferenceCt ExtraOrdinaryDividends {get; set;}
    // ----------------------------------------------------------
    // ExcessDividendAmount Element
    
    [LxElementValue("excessDividendAmount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.TokenEnumeration, MinOccurs=0, MaxOccurs=1)]
    public DividendAmountTypeEnumEnum? ExcessDividendAmount {get; set;}
    // ----------------------------------------------------------
    // Currency Element
    
    [LxElementCt("currency", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public IdentifiedCurrencyCt Currency {get; set;}
    // ----------------------------------------------------------
    // DeterminationMethod Element
    
    [LxElementCt("determinationMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public DeterminationMethodCt DeterminationMethod {get; set;}
    // ----------------------------------------------------------
    // CurrencyReference Element
    
    [LxElementCt("currencyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public IdentifiedCurrencyReferenceCt CurrencyReference {get; set;}
    // ----------------------------------------------------------
    // DividendFxTriggerDate Element
    
    [LxElementCt("dividendFxTriggerDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public DividendPaymentDateCt DividendFxTriggerDate {get; set;}
    // ----------------------------------------------------------
    // InterestAccrualsMethod Element
    
    [LxElementCt("interestAccrualsMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public InterestAccrualsCompoundingMethodCt InterestAccrualsMethod {get; set;}
    // ----------------------------------------------------------
    // NumberOfIndexUnits Element
    
    [LxElementValue("numberOfIndexUnits", "http://www.fpml.org/FpML-5/reporting", LxValueType.GenericXsdType, XsdType.Decimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
    public BigDecimal? NumberOfIndexUnits {get; set;}
    // ----------------------------------------------------------
    // DeclaredCashDividendPercentage Element
    
    [LxElementValue("declaredCashDividendPercentage", "http://www.fpml.org/FpML-5/reporting", LxValueType.GenericXsdType, XsdType.Decimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
    public BigDecimal? DeclaredCashDividendPercentage {get; set;}
    // ----------------------------------------------------------
    // DeclaredCashEquivalentDividendPercentage Element
    
    [LxElementValue("declaredCashEquivalentDividendPercentage", "http://www.fpml.org/FpML-5/reporting", LxValueType.GenericXsdType, XsdType.Decimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
    public BigDecimal? DeclaredCashEquivalentDividendPercentage {get; set;}
    // ----------------------------------------------------------
    // NonCashDividendTreatment Element
    
    [LxElementValue("nonCashDividendTreatment", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.TokenEnumeration, MinOccurs=0, MaxOccurs=1)]
    public NonCashDividendTreatmentEnumEnum? NonCashDividendTreatment {get; set;}
    // ----------------------------------------------------------
    // DividendComposition Element
    
    [LxElementValue("dividendComposition", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.TokenEnumeration, MinOccurs=0, MaxOccurs=1)]
    public DividendCompositionEnumEnum? DividendComposition {get; set;}
    // ----------------------------------------------------------
    // SpecialDividends Element
    
    [LxElementValue("specialDividends", "http://www.fpml.org/FpML-5/reporting", LxValueType.GenericXsdType, XsdType.Boolean, MinOccurs=0, MaxOccurs=1)]
    public Boolean? SpecialDividends {get; set;}
  }
  
  // Definition of DividendLegCt
  [LxSimpleComplexTypeDefinition("DividendLeg", "http://www.fpml.org/FpML-5/reporting")]
  public class DividendLegCt : DirectionalLegUnderlyerCt
  {
    // ----------------------------------------------------------
    // DeclaredCashDividendPercentage Element
    
    [LxElementValue("declaredCashDividendPercentage", "http://www.fpml.org/FpML-5/reporting", LxValueType.GenericXsdType, XsdType.Decimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
    public BigDecimal? DeclaredCashDividendPercentage {get; set;}
    // ----------------------------------------------------------
    // DeclaredCashEquivalentDividendPercentage Element
    
    [LxElementValue("declaredCashEquivalentDividendPercentage", "http://www.fpml.org/FpML-5/reporting", LxValueType.GenericXsdType, XsdType.Decimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
    public BigDecimal? DeclaredCashEquivalentDividendPercentage {get; set;}
    // ----------------------------------------------------------
    // SpecialDividends Element
    
    [LxElementValue("specialDividends", "http://www.fpml.org/FpML-5/reporting", LxValueType.GenericXsdType, XsdType.Boolean, MinOccurs=0, MaxOccurs=1)]
    public Boolean? SpecialDividends {get; set;}
    // ----------------------------------------------------------
    // MaterialDividend Element
    
    [LxElementValue("materialDividend", "http://www.fpml.org/FpML-5/reporting", LxValueType.GenericXsdType, XsdType.Boolean, MinOccurs=0, MaxOccurs=1)]
    public Boolean? MaterialDividend {get; set;}
    // ----------------------------------------------------------
    // DividendPeriod Element
    
    [LxElementCt("dividendPeriod", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
    public List<DividendPeriodPaymentCt> DividendPeriods {get; } = new List<DividendPeriodPaymentCt>();
  }
  
  // Definition of DividendPaymentDateCt
  [LxSimpleComplexTypeDefinition("DividendPaymentDate", "http://www.fpml.org/FpML-5/reporting")]
  public class DividendPaymentDateCt
  {
    // ----------------------------------------------------------
    // DividendDateReference Element
    
    [LxElementValue("dividendDateReference", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.TokenEnumeration, MinOccurs=0, MaxOccurs=1)]
    public DividendDateReferenceEnumEnum? DividendDateReference {get; set;}
    // ----------------------------------------------------------
    // PaymentDateOffset Element
    
    [LxElementCt("paymentDateOffset", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public OffsetCt PaymentDateOffset {get; set;}
    // ----------------------------------------------------------
    // AdjustableDate Element
    
    [LxElementCt("adjustableDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public AdjustableDateCt AdjustableDate {get; set;}
  }
  
  // Definition of DividendPayoutCt
  [LxSimpleComplexTypeDefinition("DividendPayout", "http://www.fpml.org/FpML-5/reporting")]
  public class DividendPayoutCt
  {
    // ----------------------------------------------------------
    // DividendPayoutRatio Element
    
    [LxElementValue("dividendPayoutRatio", "http://www.fpml.org/FpML-5/reporting", LxValueType.GenericXsdType, XsdType.Decimal, MinOccurs=0, MaxOccurs=1)]
    public BigDecimal? DividendPayoutRatio {get; set;}
    // ----------------------------------------------------------
    // DividendPayoutRatioCash Element
    
    [LxElementValue("dividendPayoutRatioCash", "http://www.fpml.org/FpML-5/reporting", LxValueType.GenericXsdType, XsdType.Decimal, MinOccurs=0, MaxOccurs=1)]
    public BigDecimal? DividendPayoutRatioCash {get; set;}
    // ----------------------------------------------------------
    // DividendPayoutRatioNonCash Element
    
    [LxElementValue("dividendPayoutRatioNonCash", "http://www.fpml.org/FpML-5/reporting", LxValueType.GenericXsdType, XsdType.Decimal, MinOccurs=0, MaxOccurs=1)]
    public BigDecimal? DividendPayoutRatioNonCash {get; set;}
    // ----------------------------------------------------------
    // DividendPayoutConditions Element
    
    [LxElementValue("dividendPayoutConditions", "http://www.fpml.org/FpML-5/reporting", LxValueType.GenericXsdType, XsdType.String, MinOccurs=0, MaxOccurs=1)]
    public string DividendPayoutConditions {get; set;}
    // ----------------------------------------------------------
    // DividendPayment Element
    
    [LxElementCt("dividendPayment", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
    public List<PendingPaymentCt> DividendPayments {get; } = new List<PendingPaymentCt>();
  }
  
  // Definition of DividendPeriodCt
  [LxSimpleComplexTypeDefinition("DividendPeriod", "http://www.fpml.org/FpML-5/reporting", IsAbstract=true)]
  public abstract class DividendPeriodCt
  {
    // ----------------------------------------------------------
    // Id Attribute
    
    [LxAttribute("id", "", LxValueType.GenericXsdType, XsdType.Id)]
    public string Id { get; set; }
    // ----------------------------------------------------------
    // UnadjustedStartDate Element
    
    [LxElementCt("unadjustedStartDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public IdentifiedDateCt UnadjustedStartDate {get; set;}
    // ----------------------------------------------------------
    // UnadjustedEndDate Element
    
    [LxElementCt("unadjustedEndDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public IdentifiedDateCt UnadjustedEndDate {get; set;}
    // ----------------------------------------------------------
    // DateAdjustments Element
    
    [LxElementCt("dateAdjustments", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public BusinessDayAdjustmentsCt DateAdjustments {get; set;}
    // ----------------------------------------------------------
    // UnderlyerReference Element
    
    [LxElementCt("underlyerReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public AssetReferenceCt UnderlyerReference {get; set;}
  }
  
  // Definition of DividendPeriodDividendCt
  [LxSimpleComplexTypeDefinition("DividendPeriodDividend", "http://www.fpml.org/FpML-5/reporting")]
  public class DividendPeriodDividendCt : DividendPeriodCt
  {
    // ----------------------------------------------------------
    // Dividend Element
    
    [LxElementCt("dividend", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public NonNegativeMoneyCt Dividend {get; set;}
    // ----------------------------------------------------------
    // Multiplier Element
    
    [LxElementValue("multiplier", "http://www.fpml.org/FpML-5/reporting", LxValueType.GenericXsdType, XsdType.Decimal, MinOccurs=0, MaxOccurs=1, MinExclusive="0")]
    public BigDecimal? Multiplier {get; set;}
  }
  
  // Definition of DividendPeriodPaymentCt
  [LxSimpleComplexTypeDefinition("DividendPeriodPayment", "http://www.fpml.org/FpML-5/reporting")]
  public class DividendPeriodPaymentCt : DividendPeriodCt
  {
    // ----------------------------------------------------------
    // FixedStrike Element
    
    [LxElementValue("fixedStrike", "http://www.fpml.org/FpML-5/reporting", LxValueType.GenericXsdType, XsdType.Decimal, MinOccurs=0, MaxOccurs=1, MinExclusive="0")]
    public BigDecimal? FixedStrike {get; set;}
    // ----------------------------------------------------------
    // PaymentDate Element
    
    [LxElementCt("paymentDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public AdjustableOrRelativeDateCt PaymentDate {get; set;}
    // ----------------------------------------------------------
    // ValuationDate Element
    
    [LxElementCt("valuationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public AdjustableOrRelativeDateCt ValuationDate {get; set;}
  }
}
