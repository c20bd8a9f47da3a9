using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;
using System.Numerics;



#pragma warning disable CA1710

namespace IxlaVel.XmlObjects.FpML55.Tns {


    /// <summary>The structure used to represent an unanticipated cashflow</summary>
    [LxSimpleComplexTypeDefinition("GrossCashflow", "http://www.fpml.org/FpML-5/reporting")]
    public class GrossCashflowCt {

        /// <summary>Cashflow unique identifier from a local cashflow reporting system.</summary>
        [LxElementCt("cashflowId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CashflowIdCt CashflowId { get; set; }

        /// <summary>
        /// Optional element, holding at most one reference; null means the element is absent.
        /// </summary>
        [LxElementCt("partyTradeIdentifierReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyTradeIdentifierReferenceCt PartyTradeIdentifierReference { get; set; }

        /// <summary>The party making the payment or delivery. Same as payerAccountReference/owner if payerAccountReference specified.</summary>
        [LxElementCt("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt PayerPartyReference {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>The account of the party making the payment or delivery. The account owner must match the paymentPartyReference. If no payerAccountReference is specified then the account related to this payerPartyReference can be inferred from context.</summary>
        [LxElementCt("payerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt PayerAccountReference {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>The party receiving payment or delivery. Same as receiverAccountReference/owner if receiverAccountReference specified.</summary>
        [LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt ReceiverPartyReference {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>The account of the party receiving payment or delivery. The account owner must match the paymentPartyReference. If no receiverAccountReference is specified then the account related to this payerPartyReference can be inferred from context.</summary>
        [LxElementCt("receiverAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt ReceiverAccountReference {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>The size of the cashflow expressed as a money amount</summary>
        [LxElementCt("cashflowAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MoneyCt CashflowAmount {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>This element indicates characteristics of the underlying product or trade generating the cashflow.</summary>
        [LxElementCt("cashflowType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CashflowTypeCt CashflowType {
            get;
            set;
        } //OccursMinMax: 0, 1

    }


    /// <summary>
    /// Holds only a list of interest payment details; an instance with an empty list writes an
    /// element with no children.
    /// </summary>
    [LxSimpleComplexTypeDefinition("GrossTreatment", "http://www.fpml.org/FpML-5/reporting")]
    public class GrossTreatmentCt {

        /// <summary>
        /// The list is get-only and created with the object, so it is never null; add items to it
        /// instead of assigning a new list, and an empty list writes no paymentDetails elements.
        /// </summary>
        [LxElementCt("paymentDetails", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<InterestPaymentDetailsCt> PaymentDetails { get; } = new List<InterestPaymentDetailsCt>(); //OccursMinMax: 0, unbounded

    }


    /// <summary>
    /// All three elements are optional, so an instance may be written with any subset of holder,
    /// poster and amount.
    /// </summary>
    [LxSimpleComplexTypeDefinition("HeldCollateral", "http://www.fpml.org/FpML-5/reporting")]
    public class HeldCollateralCt {

        /// <summary>The party holding payment or delivery. </summary>
        [LxElementCt("holdingPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt HoldingPartyReference {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>The party posting payment or delivery. </summary>
        [LxElementCt("postingPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt PostingPartyReference {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>The amount held as collateral</summary>
        [LxElementCt("paymentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MoneyCt PaymentAmount {
            get;
            set;
        } //OccursMinMax: 0, 1

    }


    /// <summary>
    /// Every element is optional; an empty holding writes an element with no children.
    /// </summary>
    [LxSimpleComplexTypeDefinition("Holding", "http://www.fpml.org/FpML-5/reporting")]
    public class HoldingCt {

        /// <summary>The financial instrument being held or borrowed on a stock loan, for example a cash, commodity, equity or convertible instrument.</summary>
        [LxElementSubstGrp(new[] { typeof(BasketElm), typeof(BondElm), typeof(CashElm), typeof(CommodityElm), typeof(ConvertibleBondElm), typeof(EquityElm), typeof(ExchangeTradedFundElm), typeof(FutureElm), typeof(IndexElm), typeof(LoanElm), typeof(MortgageElm), typeof(MutualFundElm), typeof(OptionElm) }, MinOccurs = 0, MaxOccurs = 1)]
        //OccursMinMax: 0, 1
        public AssetCt UnderlyingAsset { get; set; }

        /// <summary>The number of underlying shares|bonds that are being held.</summary>
        [LxElementCt("quantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public InstrumentTradeQuantityCt Quantity {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>
        /// Nullable so that an absent type element reads back as null instead of the first enum
        /// member; a non-null value is written as the type element.
        /// </summary>
        [LxElementValue("type", "http://www.fpml.org/FpML-5/reporting", LxValueType.EnumOrObject, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public PositionTypeEnumEnum? Type { //OccursMinMax: 0, 1
            get;
            set;
        }

    }


    /// <summary>
    /// Inherits from ReferenceCt, but its href is a plain string rather than an IDREF into this
    /// document.
    /// </summary>
    [LxSimpleComplexTypeDefinition("HTTPAttachmentReference", "http://www.fpml.org/FpML-5/reporting")]
    public class HTTPAttachmentReferenceCt : ReferenceCt {

        /// <summary>Pointer to the attachment.</summary>
        [LxAttribute("href", "", LxValueType.Value, XsdType.XsdString, Required = true)]
        public string Href { get; set; } = ""; //Required

    }


    /// <summary>
    /// Abstract, so it is never created directly; a concrete asset subclass supplies the element
    /// name and adds its own content after description and instrumentId.
    /// </summary>
    [LxSimpleComplexTypeDefinition("IdentifiedAsset", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
    public abstract class IdentifiedAssetCt : AssetCt {

        /// <summary>The human readable form description of the asset.</summary>
        [LxElementValue("description", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdString, MinOccurs = 0, MaxOccurs = 1)]
        public string Description { //OccursMinMax: 0, 1
            get;
            set;
        }

        /// <summary>An element to identify an underlying via reference to an external source rather than embedding full details of the underlying in this parent structure. Typically the referenced underlyer is an equity, index, ETF, currency or other instrument.</summary>
        [LxElementCt("instrumentId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<InstrumentIdCt> InstrumentIds { get; } = new List<InstrumentIdCt>(); //OccursMinMax: 0, unbounded

    }


    [LxSimpleComplexTypeDefinition("IdentifiedCurrency", "http://www.fpml.org/FpML-5/reporting")]
    public class IdentifiedCurrencyCt : CurrencyCt {

        /// <summary>
        /// An xsd:ID, so this value must be unique across the whole document; references such as
        /// IdentifiedCurrencyReference point at it.
        /// </summary>
        [LxAttribute("id", "", LxValueType.Value, XsdType.XsdId)]
        public string Id { get; set; }

    }


    /// <summary>
    /// A reference whose href must name the id of an IdentifiedCurrency in the same document.
    /// </summary>
    [LxSimpleComplexTypeDefinition("IdentifiedCurrencyReference", "http://www.fpml.org/FpML-5/reporting")]
    public class IdentifiedCurrencyReferenceCt : ReferenceCt {

        /// <summary>
        /// An IDREF: the value must equal the id attribute of an element in the same document, and
        /// the attribute is always written because it is required.
        /// </summary>
        [LxAttribute("href", "", LxValueType.Value, XsdType.XsdIdRef, Required = true)]
        public string Href { get; set; } = ""; //Required

    }


    [LxSimpleComplexTypeDefinition("IdentifiedDate", "http://www.fpml.org/FpML-5/reporting")]
    public class IdentifiedDateCt {

        /// <summary>
        /// xsd:ID attribute: optional, but when set it must be unique within the document so that
        /// references can target it.
        /// </summary>
        [LxAttribute("id", "", LxValueType.Value, XsdType.XsdId)]
        public string Id { get; set; }

        /// <summary>
        /// Not nullable because the date is the element's text content; an IdentifiedDate therefore
        /// always carries a date value.
        /// </summary>
        [LxValue(LxValueType.Value, XsdType.XsdDate)]
        public LxDateTime Value { get; set; }

    }


    [LxSimpleComplexTypeDefinition("IdentifiedPayerReceiver", "http://www.fpml.org/FpML-5/reporting")]
    public class IdentifiedPayerReceiverCt {

        /// <summary>
        /// xsd:ID attribute: optional, and unique within the document when set.
        /// </summary>
        [LxAttribute("id", "", LxValueType.Value, XsdType.XsdId)]
        public string Id { get; set; }

        /// <summary>
        /// Not nullable, unlike the optional enum elements elsewhere: this enum is the element's
        /// text content, so a value is always present and is written even when never set.
        /// </summary>
        [LxValue(LxValueType.EnumOrObject, XsdType.Enum)]
        public PayerReceiverEnumEnum Value { get; set; }

    }


    [LxSimpleComplexTypeDefinition("IdentifiedRate", "http://www.fpml.org/FpML-5/reporting")]
    public class IdentifiedRateCt {

        /// <summary>
        /// xsd:ID attribute: optional, and unique within the document when set.
        /// </summary>
        [LxAttribute("id", "", LxValueType.Value, XsdType.XsdId)]
        public string Id { get; set; }

        /// <summary>
        /// BigDecimal keeps the xsd:decimal text exactly as written, with no rounding through
        /// double or decimal; the value is the element's text and is always present.
        /// </summary>
        [LxValue(LxValueType.Value, XsdType.XsdDecimal)]
        public BigDecimal Value { get; set; }

    }


    /// <summary>Structure to identify ISDA, AIMA or other standard documentation relevant to the implementation of the transaction and processing.</summary>
    [LxSimpleComplexTypeDefinition("ImplementationSpecification", "http://www.fpml.org/FpML-5/reporting")]
    public class ImplementationSpecificationCt {

        /// <summary>Name of the implementationSpecification</summary>
        [LxElementValue("name", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdNormalizedString, MinOccurs = 0, MaxOccurs = 1)]
        public string Name { //OccursMinMax: 0, 1
            get;
            set;
        }

        /// <summary>Versioning information for the implementation specification, if relevant.</summary>
        [LxElementCt("version", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ImplementationSpecificationVersionCt Version {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>Date of the implementation specification in the form YYYY-MM-DD, if relevant.</summary>
        [LxElementValue("date", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? Date { //OccursMinMax: 0, 1
            get;
            set;
        }

    }


    [LxSimpleComplexTypeDefinition("ImplementationSpecificationVersion", "http://www.fpml.org/FpML-5/reporting")]
    public class ImplementationSpecificationVersionCt {

        /// <summary>
        /// Optional URI attribute naming the scheme that the version text belongs to; null leaves
        /// it out.
        /// </summary>
        [LxAttribute("implementationSpecificationVersionScheme", "", LxValueType.Value, XsdType.XsdAnyUri)]
        public string ImplementationSpecificationVersionScheme { get; set; }

        /// <summary>Versioning information for the implementation specification, if relevant.</summary>
        [LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = ""; //Required

    }



    /// <summary>A structure for reporting a trade.</summary>
    [LxSimpleComplexTypeDefinition("ImpliedTrade", "http://www.fpml.org/FpML-5/reporting")]
    public class ImpliedTradeCt {

        /// <summary>
        /// xsd:ID attribute: optional, and unique within the document when set so that the implied
        /// trade can be referenced.
        /// </summary>
        [LxAttribute("id", "", LxValueType.Value, XsdType.XsdId)]
        public string Id { get; set; }

        /// <summary>
        /// Optional element; null means no originating event is written.
        /// </summary>
        [LxElementCt("originatingEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public OriginatingEventCt OriginatingEvent {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>An individual trade being reported. </summary>
        [LxElementCt("trade", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TradeCt Trade {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>
        /// Optional element whose type carries a non-negative payment; null means no payment
        /// element.
        /// </summary>
        [LxElementCt("payment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public NonNegativePaymentCt Payment {
            get;
            set;
        } //OccursMinMax: 0, 1

    }


    /// <summary>
    /// Payer, receiver and payment details are all optional, so an empty instance is valid for the
    /// serializer.
    /// </summary>
    [LxSimpleComplexTypeDefinition("IndependentAmount", "http://www.fpml.org/FpML-5/reporting")]
    public class IndependentAmountCt {

        /// <summary>The party making the payment. Same as payerAccountReference/owner if payerAccountReference specified.</summary>
        [LxElementCt("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt PayerPartyReference {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>The account of the party making the payment. The account owner must match the paymentPartyReference.  If no payerAccountReference is specified then the account related to this payerPartyReference can be inferred from context.</summary>
        [LxElementCt("payerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt PayerAccountReference {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>The party receiving payment. Same as receiverAccountReference/owner if receiverAccountReference specified.</summary>
        [LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt ReceiverPartyReference {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>The account of the party receiving payment. The account owner must match the paymentPartyReference.  If no receiverAccountReference is specified then the account related to this payerPartyReference can be inferred from context.</summary>
        [LxElementCt("receiverAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt ReceiverAccountReference {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>This element consist of an amount and currency. If this is an Independent Amount into a Segregated account, typeOfPayment would be SegregatedAmount.</summary>
        [LxElementCt("paymentDetail", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<PaymentDetailCt> PaymentDetails { get; } = new List<PaymentDetailCt>(); //OccursMinMax: 0, unbounded

    }


    /// <summary>
    /// All elements are optional; null properties are simply left out of the written XML.
    /// </summary>
    [LxSimpleComplexTypeDefinition("IndependentAmountType", "http://www.fpml.org/FpML-5/reporting")]
    public class IndependentAmountTypeCt {

        /// <summary>The party giving the Independent Amount. </summary>
        [LxElementCt("giverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt GiverPartyReference {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>The party taking the Independent Amount. </summary>
        [LxElementCt("takerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt TakerPartyReference {
            get;
            set;
        } //OccursMinMax: 0, 1

        [LxElementCt("paymentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MoneyCt PaymentAmount {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>The way in which the 2001 ISDA Trading Documentation Annex handles the  Independent Amount. </summary>
        [LxElementValue("convention", "http://www.fpml.org/FpML-5/reporting", LxValueType.EnumOrObject, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public IndependentAmountConventionEnumEnum? Convention { //OccursMinMax: 0, 1
            get;
            set;
        }

    }


    /// <summary>Describes actions and consequences arising from an index adjustment event. In cases where no action is reflected in the index annex that is implied to be Continue.</summary>
    [LxSimpleComplexTypeDefinition("IndexAdjustmentEvents", "http://www.fpml.org/FpML-5/reporting")]
    public class IndexAdjustmentEventsCt {

        /// <summary>Index event consequences for ‘index modification’</summary>
        [LxElementValue("indexModification", "http://www.fpml.org/FpML-5/reporting", LxValueType.EnumOrObject, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public IndexEventConsequenceEnumEnum? IndexModification { //OccursMinMax: 0, 1
            get;
            set;
        }

        /// <summary>index event consequence for ‘index cancelation’</summary>
        [LxElementValue("indexCancellation", "http://www.fpml.org/FpML-5/reporting", LxValueType.EnumOrObject, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public IndexEventConsequenceEnumEnum? IndexCancellation { //OccursMinMax: 0, 1
            get;
            set;
        }

        /// <summary>index event consequence for ‘index disruption’</summary>
        [LxElementValue("indexDisruption", "http://www.fpml.org/FpML-5/reporting", LxValueType.EnumOrObject, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public IndexEventConsequenceEnumEnum? IndexDisruption { //OccursMinMax: 0, 1
            get;
            set;
        }

    }



    /// <summary>Structure identifying the index annex type, e.g. Standard|Fallback. Currently used with the definition of CDX indices only.</summary>
    [LxSimpleComplexTypeDefinition("IndexAnnexSource", "http://www.fpml.org/FpML-5/reporting")]
    public class IndexAnnexSourceCt {

        /// <summary>
        /// When the attribute is absent from the XML, this declared default is the scheme the value
        /// belongs to; a null property leaves the attribute out rather than writing the default.
        /// </summary>
        [LxAttribute("indexAnnexSourceScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default = "http://www.fpml.org/coding-scheme/cdx-index-annex-source")]
        public string IndexAnnexSourceScheme { get; set; }

        /// <summary>
        /// The annex source text is required and limited to 255 characters; the scheme attribute
        /// above says which coding scheme it comes from.
        /// </summary>
        [LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = ""; //Required

    }



    /// <summary>the change in the size (the number of securities or the notional amount) of the Index due to a composition event (addition, deletion, re-weighting of an existing constituent, spinoff, merger)</summary>
    [LxSimpleComplexTypeDefinition("IndexChange", "http://www.fpml.org/FpML-5/reporting")]
    public class IndexChangeCt : ChangeEventCt {

        /// <summary>Index Factor returns the ratio between the the Current and the Previous index divisor as a percentage.</summary>
        [LxElementValue("indexFactor", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? IndexFactor { //OccursMinMax: 0, 1
            get;
            set;
        }

        /// <summary>the calculation amount in conjunction with the index factor which can be used to determine the index composition, for example 112% * 100,000,000 is inferred to mean that we must hold 112,000,000 of the index constituent from this point forward.</summary>
        [LxElementCt("factoredCalculationAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MoneyCt FactoredCalculationAmount {
            get;
            set;
        } //OccursMinMax: 0, 1

    }


    /// <summary>An Index is a representation of a market measure. It is a calculated representation of a group of rates, prices, or assets at a given point in time. An index is created from a basket of securities with each security being carefully weighted that represents a specific market. </summary>
    [LxSimpleComplexTypeDefinition("Index", "http://www.fpml.org/FpML-5/reporting")]
    public class IndexCt : ExchangeTradedCalculatedPriceCt {

        /// <summary>Allows reporting based on relevant futures specific references</summary>
        [LxElementCt("futureId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FutureIdCt FutureId {
            get;
            set;
        } //OccursMinMax: 0, 1

    }


    /// <summary>Structure describing a standard index identifier</summary>
    [LxSimpleComplexTypeDefinition("IndexId", "http://www.fpml.org/FpML-5/reporting")]
    public class IndexIdCt {

        /// <summary>
        /// Optional URI attribute naming the scheme of the identifier text; null leaves the
        /// attribute out.
        /// </summary>
        [LxAttribute("indexIdScheme", "", LxValueType.Value, XsdType.XsdAnyUri)]
        public string IndexIdScheme { get; set; }

        /// <summary>
        /// Required text content of at most 255 characters, read in the scheme named by
        /// indexIdScheme.
        /// </summary>
        [LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = ""; //Required

    }


    /// <summary>structure describing name of thee index published|made available by the index sponsor</summary>
    [LxSimpleComplexTypeDefinition("IndexName", "http://www.fpml.org/FpML-5/reporting")]
    public class IndexNameCt {

        /// <summary>
        /// Optional URI attribute naming the scheme of the name text; null leaves the attribute
        /// out.
        /// </summary>
        [LxAttribute("indexNameScheme", "", LxValueType.Value, XsdType.XsdAnyUri)]
        public string IndexNameScheme { get; set; }

        /// <summary>
        /// Required text content of at most 255 characters, read in the scheme named by
        /// indexNameScheme.
        /// </summary>
        [LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = ""; //Required

    }


    [LxSimpleComplexTypeDefinition("IndexReferenceInformation", "http://www.fpml.org/FpML-5/reporting")]
    public class IndexReferenceInformationCt {

        /// <summary>
        /// xsd:ID attribute: optional, and unique within the document when set.
        /// </summary>
        [LxAttribute("id", "", LxValueType.Value, XsdType.XsdId)]
        public string Id { get; set; }

        [LxElementCt("indexName", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IndexNameCt IndexName {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>A number that represents the version of an existing index (does not represent the amount of entities in the index)</summary>
        [LxElementValue("indexSeries", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdPositiveInteger, MinOccurs = 0, MaxOccurs = 1)]
        public BigInteger? IndexSeries { //OccursMinMax: 0, 1
            get;
            set;
        }

        /// <summary>Version Of the Index Annex - this can most likely be derived from the Index ADE</summary>
        [LxElementValue("indexAnnexVersion", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdPositiveInteger, MinOccurs = 0, MaxOccurs = 1)]
        public BigInteger? IndexAnnexVersion { //OccursMinMax: 0, 1
            get;
            set;
        }

        /// <summary>The date of the Index Annex - also potentially derivable from the Index ADE</summary>
        [LxElementValue("indexAnnexDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? IndexAnnexDate { //OccursMinMax: 0, 1
            get;
            set;
        }

        /// <summary>Determines if the Fallback Index Annex is being used</summary>
        [LxElementCt("indexAnnexSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IndexAnnexSourceCt IndexAnnexSource {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>
        /// Optional tranche element; null writes none.
        /// </summary>
        [LxElementCt("tranche", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TrancheCt Tranche {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>Specifies the matrix (type of settlement) for each entity contained within an index that will apply for protections sold for example ISDA Standard European Corporate</summary>
        [LxElementCt("settledEntityMatrix", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public SettledEntityMatrixCt SettledEntityMatrix {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>indices identified from external published sources, for example ISDA CDX or iTraxx</summary>
        [LxElementCt("indexId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<IndexIdCt> IndexIds { get; } = new List<IndexIdCt>(); //OccursMinMax: 0, unbounded

        /// <summary>A list of entities (reference entities) that have been explicitly excluded from a given index used in conjunction with the data referenced in an Index Annex.</summary>
        [LxElementCt("excludedReferenceEntity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<LegalEntityCt> ExcludedReferenceEntities { get; } = new List<LegalEntityCt>(); //OccursMinMax: 0, unbounded

    }



    /// <summary>A industry source (eg. ICB, ISO 2009)</summary>
    [LxSimpleComplexTypeDefinition("IndustryClassification", "http://www.fpml.org/FpML-5/reporting")]
    public class IndustryClassificationCt {

        /// <summary>
        /// The declared default scheme applies whenever the attribute is omitted, so the value must
        /// belong to that scheme unless another scheme is set here.
        /// </summary>
        [LxAttribute("industryClassificationScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default = "http://www.fpml.org/coding-scheme/regulatory-corporate-sector")]
        public string IndustryClassificationScheme { get; set; }

        /// <summary>
        /// Required text content of at most 255 characters, read in the scheme named by
        /// industryClassificationScheme or its default.
        /// </summary>
        [LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = ""; //Required

    }



    /// <summary>Defines the structure for the inflation calculation methodology</summary>
    [LxSimpleComplexTypeDefinition("InflationRateCalculation", "http://www.fpml.org/FpML-5/reporting")]
    public class InflationRateCalculationCt : FloatingRateCalculationCt {

        /// <summary>Specifies the lag in months between the reference month and the inflation rate calculation period. The default value is 3 months lag.</summary>
        [LxElementCt("inflationLag", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public OffsetCt InflationLag {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>
        /// Optional element; null writes no indexSource.
        /// </summary>
        [LxElementCt("indexSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public RateSourcePageCt IndexSource {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>Specifies the main publication for the inflation reference, as defined in Section 3.12 of the  2006 ISDA Definitions.</summary>
        [LxElementCt("mainPublication", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MainPublicationCt MainPublication {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>Specifies the interpolation method for the inflation rate calculation.</summary>
        [LxElementCt("interpolationMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public InterpolationMethodCt InterpolationMethod {
            get;
            set;
        } //OccursMinMax: 0, 1

        /// <summary>
        /// Nullable so that an absent initialIndexLevel stays distinct from a level of zero;
        /// BigDecimal keeps the decimal text exactly as written.
        /// </summary>
        [LxElementValue("initialIndexLevel", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? InitialIndexLevel { //OccursMinMax: 0, 1
            get;
            set;
        }

        /// <summary>Whether Fallback Bond applies to the inflation rate calculation.</summary>
        [LxElementValue("fallbackBondApplicable", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? FallbackBondApplicable { //OccursMinMax: 0, 1
            get;
            set;
        }

    }


}

#pragma warning restore CA1710
