#pragma warning disable 0618
#pragma warning disable 1591
#pragma warning disable 1573

using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;
using TNS = IxlaVel.XmlObjects.FpML55.Tns;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  //! <summary>SpreadScheduleTypeCt class</summary>
  [LxSimpleComplexTypeDefinition("SpreadScheduleType", "http://www.fpml.org/FpML-5/reporting")]
  public class SpreadScheduleTypeCt
  {
    /// <summary>
    /// SpreadScheduleTypeCt is simple content: an optional scheme attribute plus the element's
    /// text. The Default in the metadata names a coding-scheme URI, but the property initializer
    /// does not apply it, so a new instance holds null here.
    /// </summary>
    [LxAttribute("spreadScheduleTypeScheme", "", LxValueType.Value, XsdType.XsdAnyURI, Default = "http://www.fpml.org/coding-scheme/spread-schedule-type")]
    public string SpreadScheduleTypeScheme { get; set; }

    /// <summary>
    /// Text content, capped at 255 characters by the normalized-string facet; it starts as an empty
    /// string, so reading Value on a new instance never yields null unless a caller assigns null.
    /// </summary>
    [LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
    public string Value { get; set; } = "";
  }

//! <summary>StandardProductCt class that inherits from ProductCt</summary>
[LxSimpleComplexTypeDefinition("StandardProduct", "http://www.fpml.org/FpML-5/reporting")]
  public class StandardProductCt : TNS.ProductCt
  {
    /// <summary>
    /// StandardProductCt extends ProductCt with an optional notional and any number of quotes; the
    /// inherited product members are declared in ProductCt.
    /// </summary>
    [LxElementCt("notional", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.CashflowNotionalCt Notional { get; set; }

    /// <summary>
    /// MaxOccurs = int.MaxValue is how the metadata spells an unbounded count, and MinOccurs = 0
    /// allows zero quotes; the list is get-only, so callers fill it with Add.
    /// </summary>
    [LxElementCt("quote", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public List<BasicQuotationCt> Quotes { get; } = new List<BasicQuotationCt>();
  }
  

  //! <summary>StartingDateCt type</summary>
  [LxSimpleComplexTypeDefinition("StartingDate", "http://www.fpml.org/FpML-5/reporting")]
  public class StartingDateCt
  {
    /// <summary>
    /// StartingDateCt offers two ways to give the date, one relative to another date and one as an
    /// adjustable date; both are optional, and nothing here stops a caller from setting both or
    /// neither.
    /// </summary>
    [LxElementCt("dateRelativeTo", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.DateReferenceCt DateRelativeTo { get; set; }

    [LxElementCt("adjustableDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.AdjustableDateCt AdjustableDate { get; set; }
  }

//! <summary>StepBaseCt class</summary>
[LxSimpleComplexTypeDefinition("StepBase", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
public abstract class StepBaseCt
  {
    /// <summary>
    /// StepBaseCt is abstract both in C# and in the metadata (IsAbstract = true), so only derived
    /// types such as StepCt can be instantiated. Id is typed as an XML ID, which must be unique
    /// within one document when set.
    /// </summary>
    [LxAttribute("id", "", LxValueType.Value, XsdType.XsdID)]
    public string Id { get; set; }

    /// <summary>
    /// Nullable, so an unset step date stays distinct from any real date value.
    /// </summary>
    [LxElementValue("stepDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
    public LxDateTime? StepDate { get; set; }
  }
//! <summary>StepCt class, inherits from StepBaseCt</summary>
[LxSimpleComplexTypeDefinition("Step", "http://www.fpml.org/FpML-5/reporting")]
public class StepCt : StepBaseCt
  {
    /// <summary>
    /// StepCt adds only the decimal step value; BigDecimal? keeps "no value" (null) separate from a
    /// value of 0, so the two are different states.
    /// </summary>
    [LxElementValue("stepValue", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
    public BigDecimal? StepValue { get; set; }
  }
//! <summary>StepReferenceCt class inherits from ReferenceCt</summary>
[LxSimpleComplexTypeDefinition("StepReference", "http://www.fpml.org/FpML-5/reporting")]
  public class StepReferenceCt : TNS.ReferenceCt
  {
    /// <summary>
    /// StepReferenceCt points at another element by ID: Href is an IDREF marked Required, so it
    /// must hold the ID of an element in the same document, for example a step's Id. The
    /// initializer keeps it non-null on a new instance.
    /// </summary>
    [LxAttribute("href", "", LxValueType.Value, XsdType.XsdIDREF, Required = true)]
    public string Href { get; set; } = "";
  }

//! <summary>StrategyComponentIdentificationCt class</summary>
[LxSimpleComplexTypeDefinition("StrategyComponentIdentification", "http://www.fpml.org/FpML-5/reporting")]
  public class StrategyComponentIdentificationCt
  {
    /// <summary>
    /// StrategyComponentIdentificationCt holds two optional, independent members; a component may
    /// carry either, both or neither.
    /// </summary>
    [LxElementCt("tradeIdentifierReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public PartyTradeIdentifierReferenceCt TradeIdentifierReference { get; set; }

    [LxElementCt("componentReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public ProductReferenceCt ComponentReference { get; set; }
  }

//! <summary>StrategyCt class</summary>
[LxSimpleComplexTypeDefinition("Strategy", "http://www.fpml.org/FpML-5/reporting")]
  public class StrategyCt : TNS.ProductCt
  {
    /// <summary>
    /// StrategyCt is itself a ProductCt, so a strategy object can be added anywhere a ProductCt is
    /// accepted, including another strategy's Products list.
    /// </summary>
    [LxElementCt("premiumProductReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.ProductReferenceCt PremiumProductReference { get; set; }

    /// <summary>
    /// Unbounded and created empty; each entry identifies one component of the strategy.
    /// </summary>
    [LxElementCt("strategyComponentIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public List<StrategyComponentIdentificationCt> StrategyComponentIdentifiers { get; } = new List<StrategyComponentIdentificationCt>();

    /// <summary>
    /// Products is typed to the ProductCt base so it can hold any derived product object. The
    /// substitution-group metadata lists the element types accepted in this slot, StrategyElm among
    /// them, so strategies can nest in the XML as well. List&lt;T&gt; keeps insertion order, so
    /// products stay in the order they were added.
    /// </summary>
    [LxElementSubstGrp(new Type[] {
      typeof(BondOptionElm),
      typeof(BrokerEquityOptionElm),
      typeof(BulletPaymentElm),
      typeof(CapFloorElm),
      typeof(CommodityForwardElm),
      typeof(CommodityOptionElm),
      typeof(CommoditySwapElm),
      typeof(CommoditySwaptionElm),
      typeof(CorrelationSwapElm),
      typeof(CreditDefaultSwapElm),
      typeof(CreditDefaultSwapOptionElm),
      typeof(DividendSwapOptionTransactionSupplementElm),
      typeof(DividendSwapTransactionSupplementElm),
      typeof(EquityForwardElm),
      typeof(EquityOptionElm),
      typeof(EquityOptionTransactionSupplementElm),
      typeof(EquitySwapTransactionSupplementElm),
      typeof(FraElm),
      typeof(FxDigitalOptionElm),
      typeof(FxFlexibleForwardElm),
      typeof(FxOptionElm),
      typeof(FxSingleLegElm),
      typeof(FxSwapElm),
      typeof(GenericProductElm),
      typeof(InstrumentTradeDetailsElm),
      typeof(NonSchemaProductElm),
      typeof(ReturnSwapElm),
      typeof(StandardProductElm),
      typeof(StrategyElm),
      typeof(SwapElm),
      typeof(SwaptionElm),
      typeof(TermDepositElm),
      typeof(VarianceOptionTransactionSupplementElm),
      typeof(VarianceSwapElm),
      typeof(VarianceSwapTransactionSupplementElm) }, MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public List<TNS.ProductCt> Products { get; } = new List<TNS.ProductCt>();
  }

//! <summary>StrategyFeatureCt class</summary>
[LxSimpleComplexTypeDefinition("StrategyFeature", "http://www.fpml.org/FpML-5/reporting")]
  public class StrategyFeatureCt
  {
    /// <summary>
    /// StrategyFeatureCt carries an optional strike spread and an optional calendar spread as two
    /// independent members, not as a choice between them.
    /// </summary>
    [LxElementCt("strikeSpread", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.StrikeSpreadCt StrikeSpread { get; set; }

    [LxElementCt("calendarSpread", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.CalendarSpreadCt CalendarSpread { get; set; }
  }
       

//! <summary>StreetAddressCt class</summary>
[LxSimpleComplexTypeDefinition("StreetAddress", "http://www.fpml.org/FpML-5/reporting")]
  public class StreetAddressCt
  {
    /// <summary>
    /// StreetAddressCt is only an ordered list of lines; List&lt;T&gt; keeps insertion order, so
    /// the first line added stays first.
    /// </summary>
    [LxElementValue("streetLine", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdString, MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public List<string> StreetLines { get; } = new List<string>();
  }

//! <summary>StrikeCt class</summary>
[LxSimpleComplexTypeDefinition("Strike", "http://www.fpml.org/FpML-5/reporting")]
  public class StrikeCt
  {
    /// <summary>
    /// StrikeCt has an optional ID attribute, so other elements can refer to this strike by IDREF.
    /// </summary>
    [LxAttribute("id", "", LxValueType.Value, XsdType.XsdID)]
    public string Id { get; set; }

    /// <summary>
    /// Null means no strike rate was given, which is distinct from a rate of 0.
    /// </summary>
    [LxElementValue("strikeRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
    public BigDecimal? StrikeRate { get; set; }

    /// <summary>
    /// Buyer and seller share the IdentifiedPayerReceiverCt type, so nothing in the type system
    /// stops both from naming the same party.
    /// </summary>
    [LxElementCt("buyer", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.IdentifiedPayerReceiverCt Buyer { get; set; }

    [LxElementCt("seller", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.IdentifiedPayerReceiverCt Seller { get; set; }
  }

//! <summary>StrikeScheduleCt class</summary>
[LxSimpleComplexTypeDefinition("StrikeSchedule", "http://www.fpml.org/FpML-5/reporting")]
  public class StrikeScheduleCt : TNS.ScheduleCt
  {
    /// <summary>
    /// StrikeScheduleCt inherits its schedule content from ScheduleCt and adds the same optional
    /// buyer and seller pair that StrikeCt declares directly.
    /// </summary>
    [LxElementCt("buyer", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.IdentifiedPayerReceiverCt Buyer { get; set; }

    [LxElementCt("seller", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.IdentifiedPayerReceiverCt Seller { get; set; }
  }
              

//! <summary>StrikeSpreadCt class</summary>
[LxSimpleComplexTypeDefinition("StrikeSpread", "http://www.fpml.org/FpML-5/reporting")]
  public class StrikeSpreadCt
  {
    /// <summary>
    /// StrikeSpreadCt holds an optional upper strike and a decimal count tied to it.
    /// </summary>
    [LxElementCt("upperStrike", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public OptionStrikeCt UpperStrike { get; set; }

    /// <summary>
    /// MinExclusive = "0" declares that the count must be strictly greater than zero: 0 and -1 fall
    /// outside the range, while 0.5 and 10 fall inside. The auto-property setter does no check, so
    /// an out-of-range value can still be stored.
    /// </summary>
    [LxElementValue("upperStrikeNumberOfOptions", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1, MinExclusive = "0")]
    public BigDecimal? UpperStrikeNumberOfOptions { get; set; }
  }

//! <summary>StubCalculationPeriodAmountCt class</summary>
[LxSimpleComplexTypeDefinition("StubCalculationPeriodAmount", "http://www.fpml.org/FpML-5/reporting")]
  public class StubCalculationPeriodAmountCt
  {
    /// <summary>
    /// StubCalculationPeriodAmountCt uses StubValueCt for its stubs, which carries a rate, an
    /// amount and floating rates but no dates; StubCalculationPeriodCt uses the dated StubCt
    /// instead.
    /// </summary>
    [LxElementCt("calculationPeriodDatesReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.CalculationPeriodDatesReferenceCt CalculationPeriodDatesReference { get; set; }

    [LxElementCt("initialStub", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.StubValueCt InitialStub { get; set; }

    [LxElementCt("finalStub", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.StubValueCt FinalStub { get; set; }
  }

//! <summary>StubCalculationPeriodCt class</summary>
[LxSimpleComplexTypeDefinition("StubCalculationPeriod", "http://www.fpml.org/FpML-5/reporting")]
  public class StubCalculationPeriodCt
  {
    /// <summary>
    /// StubCalculationPeriodCt uses StubCt, the subclass of StubValueCt that adds start and end
    /// dates, so each stub here can carry its own date range as well as its value.
    /// </summary>
    [LxElementCt("initialStub", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public StubCt InitialStub { get; set; }

    [LxElementCt("finalStub", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public StubCt FinalStub { get; set; }
  }

//! <summary>StubCt class</summary>
[LxSimpleComplexTypeDefinition("Stub", "http://www.fpml.org/FpML-5/reporting")]
  public class StubCt : TNS.StubValueCt
  {
    /// <summary>
    /// StubCt inherits stubRate, stubAmount and floatingRate from StubValueCt, so an instance can
    /// also be assigned wherever a StubValueCt is expected.
    /// </summary>
    [LxElementCt("stubStartDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.AdjustableOrRelativeDateCt StubStartDate { get; set; }

    [LxElementCt("stubEndDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.AdjustableOrRelativeDateCt StubEndDate { get; set; }
  }

//! <summary>StubValueCt class</summary>
[LxSimpleComplexTypeDefinition("StubValue", "http://www.fpml.org/FpML-5/reporting")]
  public class StubValueCt
  {
    /// <summary>
    /// StubValueCt gives three optional ways to express a stub value: a rate, an amount and a list
    /// of floating rates. The class does not force exactly one of them.
    /// </summary>
    [LxElementValue("stubRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
    public BigDecimal? StubRate { get; set; }

    [LxElementCt("stubAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.MoneyCt StubAmount { get; set; }

    /// <summary>
    /// Unbounded and created empty; an empty list together with a null rate and a null amount
    /// leaves the stub with no value set.
    /// </summary>
    [LxElementCt("floatingRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public List<TNS.FloatingRateCt> FloatingRates { get; } = new List<TNS.FloatingRateCt>();
  }

//! <summary>SubstituteCollateralCt class</summary>
[LxSimpleComplexTypeDefinition("SubstituteCollateral", "http://www.fpml.org/FpML-5/reporting")]
  public class SubstituteCollateralCt
  {
    /// <summary>
    /// SubstituteCollateralCt pairs one optional return with any number of deliveries, both of type
    /// ProposedCollateralDeliveryReturnCt, plus an optional decimal amount; the property Return_
    /// maps the element named "return".
    /// </summary>
    [LxElementCt("return", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.ProposedCollateralDeliveryReturnCt Return_ { get; set; }

    /// <summary>
    /// Null keeps an absent amount distinct from an amount of 0.
    /// </summary>
    [LxElementValue("substitutionAmount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
    public BigDecimal? SubstitutionAmount { get; set; }

    [LxElementCt("deliver", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public List<TNS.ProposedCollateralDeliveryReturnCt> Delivers { get; } = new List<TNS.ProposedCollateralDeliveryReturnCt>();
  }

//! <summary>SubstituteReturnConfirmationStatusCt</summary>
[LxSimpleComplexTypeDefinition("SubstituteReturnConfirmationStatus", "http://www.fpml.org/FpML-5/reporting")]
  public class SubstituteReturnConfirmationStatusCt : TNS.ResponseMessageCt
  {
    /// <summary>
    /// SubstituteReturnConfirmationStatusCt has the same member layout as SubstitutionStatusCt,
    /// except that variationMargin and segregatedIndependentAmount hold SubstitutionConfirmationCt
    /// here and SubstitutionResponseCt there. A change to one class's shared members may need the
    /// same change in the other.
    /// </summary>
    [LxElementCt("substitutionIssuerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.PartyReferenceCt SubstitutionIssuerPartyReference { get; set; }

    [LxElementCt("substitutionReceiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.PartyReferenceCt SubstitutionReceiverPartyReference { get; set; }

    [LxElementCt("creditSupportAgreement", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.CreditSupportAgreementCt CreditSupportAgreement { get; set; }

    [LxElementCt("variationMargin", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.SubstitutionConfirmationCt VariationMargin { get; set; }

    [LxElementCt("assets", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.AssetsCt Assets { get; set; }

    /// <summary>
    /// One confirmation per segregated independent amount; the list is unbounded and starts empty.
    /// </summary>
    [LxElementCt("segregatedIndependentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public List<TNS.SubstitutionConfirmationCt> SegregatedIndependentAmounts { get; } = new List<TNS.SubstitutionConfirmationCt>();

    /// <summary>
    /// Parties and Accounts are unbounded, get-only lists; callers fill them with Add, since the
    /// properties have no setters.
    /// </summary>
    [LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public List<TNS.PartyCt> Parties { get; } = new List<TNS.PartyCt>();

    [LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public List<TNS.AccountCt> Accounts { get; } = new List<TNS.AccountCt>();
  }
       

//! <summary>SubstitutionConfirmationCt class</summary>
[LxSimpleComplexTypeDefinition("SubstitutionConfirmation", "http://www.fpml.org/FpML-5/reporting")]
  public class SubstitutionConfirmationCt
  {
    /// <summary>
    /// SubstitutionConfirmationCt: bool? gives three states, true, false and unset, so a missing
    /// released flag is not read as false.
    /// </summary>
    [LxElementValue("released", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
    public bool? Released { get; set; }

    [LxElementValue("description", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdString, MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public List<string> Descriptions { get; } = new List<string>();
  }

//! <summary>SubstitutionResponseCt class</summary>
[LxSimpleComplexTypeDefinition("SubstitutionResponse", "http://www.fpml.org/FpML-5/reporting")]
  public class SubstitutionResponseCt
  {
    /// <summary>
    /// SubstitutionResponseCt uses the same three-state flag for approval, followed by any number
    /// of reasons.
    /// </summary>
    [LxElementValue("substitutionApproved", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
    public bool? SubstitutionApproved { get; set; }

    [LxElementCt("substitutionResponseReason", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public List<SubstitutionResponseReasonCt> SubstitutionResponseReasons { get; } = new List<SubstitutionResponseReasonCt>();
  }

//! <summary>SubstitutionResponseReasonCodeCt class</summary>
[LxSimpleComplexTypeDefinition("SubstitutionResponseReasonCode", "http://www.fpml.org/FpML-5/reporting")]
  public class SubstitutionResponseReasonCodeCt
  {
    /// <summary>
    /// SubstitutionResponseReasonCodeCt follows the same scheme-plus-text pattern as
    /// SpreadScheduleTypeCt: a scheme attribute whose declared default the property does not apply,
    /// and text content capped at 255 characters.
    /// </summary>
    [LxAttribute("collateralSubstitutionResponseReasonScheme", "", LxValueType.Value, XsdType.XsdAnyURI, Default = "http://www.fpml.org/coding-scheme/collateral-substitution-response-reason")]
    public string CollateralSubstitutionResponseReasonScheme { get; set; }

    [LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
    public string Value { get; set; } = "";
  }

//! <summary>SubstitutionResponseReasonCt class</summary>
[LxSimpleComplexTypeDefinition("SubstitutionResponseReason", "http://www.fpml.org/FpML-5/reporting")]
  public class SubstitutionResponseReasonCt
  {
    /// <summary>
    /// SubstitutionResponseReasonCt combines an optional coded reason with free-text descriptions,
    /// which may repeat without limit.
    /// </summary>
    [LxElementCt("reasonCode", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public SubstitutionResponseReasonCodeCt ReasonCode { get; set; }

    [LxElementValue("description", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdString, MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public List<string> Descriptions { get; } = new List<string>();
  }

//! <summary>SubstitutionStatusCt class</summary>
[LxSimpleComplexTypeDefinition("SubstitutionStatus", "http://www.fpml.org/FpML-5/reporting")]
  public class SubstitutionStatusCt : TNS.ResponseMessageCt
  {
    /// <summary>
    /// SubstitutionStatusCt derives from ResponseMessageCt, as SubstituteReturnConfirmationStatusCt
    /// does, and repeats its members. Only the two margin members differ, using
    /// SubstitutionResponseCt instead of SubstitutionConfirmationCt.
    /// </summary>
    [LxElementCt("substitutionIssuerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.PartyReferenceCt SubstitutionIssuerPartyReference { get; set; }

    [LxElementCt("substitutionReceiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.PartyReferenceCt SubstitutionReceiverPartyReference { get; set; }

    [LxElementCt("creditSupportAgreement", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.CreditSupportAgreementCt CreditSupportAgreement { get; set; }

    /// <summary>
    /// Holds a response, with its approval flag and reasons, rather than a confirmation.
    /// </summary>
    [LxElementCt("variationMargin", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.SubstitutionResponseCt VariationMargin { get; set; }

    [LxElementCt("assets", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.AssetsCt Assets { get; set; }

    [LxElementCt("segregatedIndependentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public List<TNS.SubstitutionResponseCt> SegregatedIndependentAmounts { get; } = new List<TNS.SubstitutionResponseCt>();

    [LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public List<TNS.PartyCt> Parties { get; } = new List<TNS.PartyCt>();

    [LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public List<TNS.AccountCt> Accounts { get; } = new List<TNS.AccountCt>();
  }
       

//! <summary>SubstitutionStatusRetractedCt class</summary>
[LxSimpleComplexTypeDefinition("SubstitutionStatusRetracted", "http://www.fpml.org/FpML-5/reporting")]
  public class SubstitutionStatusRetractedCt : TNS.NonCorrectableRequestMessageCt
  {
    /// <summary>
    /// SubstitutionStatusRetractedCt derives from NonCorrectableRequestMessageCt rather than
    /// ResponseMessageCt. It keeps only the two party references and the party and account lists,
    /// and adds retraction reasons.
    /// </summary>
    [LxElementCt("substitutionIssuerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.PartyReferenceCt SubstitutionIssuerPartyReference { get; set; }

    [LxElementCt("substitutionReceiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TNS.PartyReferenceCt SubstitutionReceiverPartyReference { get; set; }

    [LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public List<TNS.PartyCt> Parties { get; } = new List<TNS.PartyCt>();

    [LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public List<TNS.AccountCt> Accounts { get; } = new List<TNS.AccountCt>();

    /// <summary>
    /// Unbounded and created empty, so a retraction that states no reason is an empty list rather
    /// than null.
    /// </summary>
    [LxElementCt("collateralRetractionReason", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public List<TNS.CollateralRetractionReasonCt> CollateralRetractionReasons { get; } = new List<TNS.CollateralRetractionReasonCt>();
  }
}
