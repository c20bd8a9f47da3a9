/*
 * Declares plain data classes for a block of complex types in the reporting schema namespace. Each
 * property carries an attribute giving its XML element or attribute name, its namespace and its
 * occurrence bounds. The classes hold no logic and nest into trees: ExpectedCollateralCt reaches
 * ExpectedCollateralDeliveryReturnCt, which holds an ExpectedCollateralDeliveryCt and a list of
 * ExpectedCollateralReturnCt, and ExtendibleProvisionCt reaches ExtensionEventCt through
 * ExtendibleProvisionAdjustedDatesCt. Single optional values are nullable and start as null, while
 * repeating elements are get-only lists that start empty. A range, length or default named in an
 * attribute is metadata only, and no setter here checks or applies it.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
	using System;
	using IxlaVel.XmlObjects.Attribution;
	using System.Runtime.CompilerServices;
	using System.Collections.Generic;

	// http://www.fpml.org/FpML-5/reporting

	/// <summary>
	/// <para>Defines a Simple or Complex type: ExerciseNoticeCt</para>
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ExerciseNotice", @"http://www.fpml.org/FpML-5/reporting")]
	public class ExerciseNoticeCt
	{
		/// <summary>
		/// All three children of ExerciseNoticeCt have MinOccurs 0, so an instance with every
		/// property null is still a valid value of the type; ExtendibleProvisionCt.ExerciseNotice
		/// holds one.
		/// </summary>
		[LxElementCtAttribute("partyReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt PartyReference { get; set; }
		/// <summary>
		/// Has the same PartyReferenceCt type as PartyReference, so only the element name in the
		/// attribute tells the two references apart.
		/// </summary>
		[LxElementCtAttribute("exerciseNoticePartyReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt ExerciseNoticePartyReference { get; set; }
		[LxElementCtAttribute("businessCenter", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public BusinessCenterCt BusinessCenter { get; set; }
	}

	/// <summary>
	/// <para>Defines a Simple or Complex type: ExercisePeriodCt</para>
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ExercisePeriod", @"http://www.fpml.org/FpML-5/reporting")]
	public class ExercisePeriodCt
	{
		/// <summary>
		/// Maps to an XML attribute rather than a child element, with the XSD ID type, which makes
		/// the value meant to be unique within a document; nothing in this class checks that.
		/// </summary>
		[LxAttributeAttribute("id", @"", LxValueType.Normal, XsdType.Id)]
		public string Id { get; set; }
		/// <summary>
		/// Both tenors share PeriodCt, and null is the unset state that MinOccurs 0 allows.
		/// </summary>
		[LxElementCtAttribute("earliestExerciseDateTenor", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PeriodCt EarliestExerciseDateTenor { get; set; }
		[LxElementCtAttribute("exerciseFrequency", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PeriodCt ExerciseFrequency { get; set; }
	}

	/// <summary>
	/// <para>Defines a Simple or Complex type: ExerciseProcedureCt</para>
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ExerciseProcedure", @"http://www.fpml.org/FpML-5/reporting")]
	public class ExerciseProcedureCt
	{
		/// <summary>
		/// ManualExercise and AutomaticExercise are independent optional properties, so the class
		/// itself accepts both set, one set or neither.
		/// </summary>
		[LxElementCtAttribute("manualExercise", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ManualExerciseCt ManualExercise { get; set; }
		[LxElementCtAttribute("automaticExercise", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AutomaticExerciseCt AutomaticExercise { get; set; }
		/// <summary>
		/// The three flags are Nullable&lt;bool&gt; rather than bool, so an unset flag (null) stays
		/// distinct from an explicit false.
		/// </summary>
		[LxElementValueAttribute("followUpConfirmation", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<bool> FollowUpConfirmation { get; set; }
		[LxElementValueAttribute("limitedRightToConfirm", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<bool> LimitedRightToConfirm { get; set; }
		[LxElementValueAttribute("splitTicket", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<bool> SplitTicket { get; set; }
	}

	/// <summary>
	/// <para>Defines a Simple or Complex type: ExerciseProcedureOptionCt</para>
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ExerciseProcedureOption", @"http://www.fpml.org/FpML-5/reporting")]
	public class ExerciseProcedureOptionCt
	{
		/// <summary>
		/// This type uses the same element names as ExerciseProcedureCt, but it holds EmptyCt for
		/// both rather than ManualExerciseCt and AutomaticExerciseCt.
		/// </summary>
		[LxElementCtAttribute("manualExercise", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public EmptyCt ManualExercise { get; set; }
		[LxElementCtAttribute("automaticExercise", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public EmptyCt AutomaticExercise { get; set; }
	}

	/// <summary>
	/// <para>Defines a Simple or Complex type: ExpectedCollateralCt</para>
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ExpectedCollateral", @"http://www.fpml.org/FpML-5/reporting")]
	public class ExpectedCollateralCt
	{
		/// <summary>
		/// VariationMargin holds at most one ExpectedCollateralDeliveryReturnCt, while
		/// SegregatedIndependentAmounts repeats that same type any number of times.
		/// </summary>
		[LxElementCtAttribute("variationMargin", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ExpectedCollateralDeliveryReturnCt VariationMargin { get; set; }
		/// <summary>
		/// The property is get-only with an initializer, so the list exists from construction and
		/// cannot be replaced; callers add to it, and an empty list is the zero-occurrence case.
		/// Int32.MaxValue is the upper bound used for every repeating element in this file.
		/// </summary>
		[LxElementCtAttribute("segregatedIndependentAmount", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
		public List<ExpectedCollateralDeliveryReturnCt> SegregatedIndependentAmounts { get; } = new List<ExpectedCollateralDeliveryReturnCt>();
	}

	/// <summary>
	/// <para>Defines a Simple or Complex type: ExpectedCollateralDeliveryCt</para>
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ExpectedCollateralDelivery", @"http://www.fpml.org/FpML-5/reporting")]
	public class ExpectedCollateralDeliveryCt
	{
		/// <summary>
		/// Three independent lists, each starting empty; an instance with all three empty is
		/// allowed by the MinOccurs 0 bounds.
		/// </summary>
		[LxElementCtAttribute("cashType", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
		public List<CashTypeCt> CashTypes { get; } = new List<CashTypeCt>();
		[LxElementCtAttribute("securityType", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
		public List<SecurityTypeCt> SecurityTypes { get; } = new List<SecurityTypeCt>();
		[LxElementCtAttribute("letterOfCreditType", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
		public List<LetterOfCreditTypeCt> LetterOfCreditTypes { get; } = new List<LetterOfCreditTypeCt>();
	}

	/// <summary>
	/// <para>Defines a Simple or Complex type: ExpectedCollateralDeliveryReturnCt</para>
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ExpectedCollateralDeliveryReturn", @"http://www.fpml.org/FpML-5/reporting")]
	public class ExpectedCollateralDeliveryReturnCt
	{
		/// <summary>
		/// Deliver is a single optional block, while Returns repeats. Party references, currency
		/// and amount appear on each ExpectedCollateralReturnCt entry and not on the
		/// ExpectedCollateralDeliveryCt type.
		/// </summary>
		[LxElementCtAttribute("deliver", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ExpectedCollateralDeliveryCt Deliver { get; set; }
		/// <summary>
		/// The return entries use the Expected return type, ExpectedCollateralReturnCt. Deliver
		/// is an ExpectedCollateralDeliveryCt.
		/// </summary>
		[LxElementCtAttribute("return", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
		public List<ExpectedCollateralReturnCt> Returns { get; } = new List<ExpectedCollateralReturnCt>();
	}

	/// <summary>
	/// <para>Defines a Simple or Complex type: ExpectedCollateralReturnCt</para>
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ExpectedCollateralReturn", @"http://www.fpml.org/FpML-5/reporting")]
	public class ExpectedCollateralReturnCt
	{
		/// <summary>
		/// The delivering and receiving parties are both PartyReferenceCt, so swapping the two
		/// properties still compiles; only the element names carry the direction.
		/// </summary>
		[LxElementCtAttribute("deliveringPartyReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt DeliveringPartyReference { get; set; }
		[LxElementCtAttribute("receivingPartyReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt ReceivingPartyReference { get; set; }
		[LxElementCtAttribute("currency", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CurrencyCt Currency { get; set; }
		/// <summary>
		/// MinInclusive 0 declares a non-negative amount, but it is only attribute text. The
		/// auto-property accepts any BigDecimal, so a value of -5 is stored as given. Null means no
		/// amount is set.
		/// </summary>
		[LxElementValueAttribute("amount", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1, MinInclusive = "0")]
		public System.Nullable<BigDecimal> Amount { get; set; }
		/// <summary>
		/// Bond and ConvertibleBond are separate optional properties of distinct types, and either,
		/// both or neither may be set.
		/// </summary>
		[LxElementCtAttribute("bond", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public BondCt Bond { get; set; }
		[LxElementCtAttribute("convertibleBond", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ConvertibleBondCt ConvertibleBond { get; set; }
	}

	/// <summary>
	/// <para>Defines a Simple or Complex type: ExposureCt</para>
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("Exposure", @"http://www.fpml.org/FpML-5/reporting")]
	public class ExposureCt
	{
		/// <summary>
		/// An exposure names two parties by reference and gives one MoneyCt amount, each part
		/// optional.
		/// </summary>
		[LxElementCtAttribute("exposedPartyReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt ExposedPartyReference { get; set; }
		[LxElementCtAttribute("obligatedPartyReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt ObligatedPartyReference { get; set; }
		[LxElementCtAttribute("exposureAmount", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public MoneyCt ExposureAmount { get; set; }
	}

	/// <summary>
	/// <para>Defines a Simple or Complex type: ExposurePartyTypeCt</para>
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ExposurePartyType", @"http://www.fpml.org/FpML-5/reporting")]
	public class ExposurePartyTypeCt
	{
		/// <summary>
		/// The Default is only metadata. The property starts as null, so code that reads
		/// PartyTypeScheme directly sees null, not the default scheme, until something assigns it.
		/// </summary>
		[LxAttributeAttribute("partyTypeScheme", @"", LxValueType.Normal, XsdType.AnyURI, Default = "http://www.fpml.org/coding-scheme/exposure-party-code")]
		public string PartyTypeScheme { get; set; }
		/// <summary>
		/// Value starts as an empty string instead of null, so the text content of a new instance
		/// is never null. MaxLength 255 is declared here but not enforced by the property.
		/// </summary>
		[LxValueAttribute(LxValueType.Normal, XsdType.Token, MaxLength = "255")]
		public string Value { get; set; } = "";
	}

	/// <summary>
	/// <para>Defines a Simple or Complex type: ExposureReportCt</para>
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ExposureReport", @"http://www.fpml.org/FpML-5/reporting")]
	public class ExposureReportCt: NotificationMessageCt
	{
		/// <summary>
		/// Adds report fields to those inherited from NotificationMessageCt. AsOfDate is a full
		/// IdentifiedDateCt object, while AsOfTime is a plain nullable LxDateTime.
		/// </summary>
		[LxElementCtAttribute("asOfDate", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IdentifiedDateCt AsOfDate { get; set; }
		/// <summary>
		/// XsdType.DateTime marks a date-and-time value. ExtensionEventCt's dates use XsdType.Date
		/// with the same LxDateTime type, so the attribute alone sets the lexical form.
		/// </summary>
		[LxElementValueAttribute("asOfTime", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<LxDateTime> AsOfTime { get; set; }
		[LxElementValueAttribute("dataSetName", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Token, MinOccurs = 0, MaxOccurs = 1)]
		public string DataSetName { get; set; }
		[LxElementCtAttribute("reportContents", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ReportContentsCt ReportContents { get; set; }
		[LxElementCtAttribute("quotationCharacteristics", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public QuotationCharacteristicsCt QuotationCharacteristics { get; set; }
		/// <summary>
		/// Exposures, Parties and Accounts each start as empty lists and are filled by adding
		/// items; none can be replaced.
		/// </summary>
		[LxElementCtAttribute("exposure", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
		public List<ReportedExposureCt> Exposures { get; } = new List<ReportedExposureCt>();
		[LxElementCtAttribute("party", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
		public List<PartyCt> Parties { get; } = new List<PartyCt>();
		[LxElementCtAttribute("account", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
		public List<AccountCt> Accounts { get; } = new List<AccountCt>();
	}

	/// <summary>
	/// <para>Defines a Simple or Complex type: ExposureTypeCt</para>
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ExposureType", @"http://www.fpml.org/FpML-5/reporting")]
	public class ExposureTypeCt
	{
		/// <summary>
		/// As in ExposurePartyTypeCt, the scheme default exists only in the attribute, and the
		/// property starts null.
		/// </summary>
		[LxAttributeAttribute("exposureTypeScheme", @"", LxValueType.Normal, XsdType.AnyURI, Default = "http://www.fpml.org/coding-scheme/exposure-type")]
		public string ExposureTypeScheme { get; set; }
		/// <summary>
		/// Starts as an empty string, with a declared but unenforced maximum length of 255.
		/// </summary>
		[LxValueAttribute(LxValueType.Normal, XsdType.Token, MaxLength = "255")]
		public string Value { get; set; } = "";
	}

	/// <summary>
	/// <para>Defines a Simple or Complex type: ExposureUnderlyingAssetCt</para>
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ExposureUnderlyingAsset", @"http://www.fpml.org/FpML-5/reporting")]
	public class ExposureUnderlyingAssetCt
	{
		[LxElementValueAttribute("description", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Token, MinOccurs = 0, MaxOccurs = 1)]
		public string Description { get; set; }
		/// <summary>
		/// No element name is fixed here. The attribute lists thirteen element types that may stand
		/// in for the underlying asset, and the property uses the shared AssetCt type so any of
		/// them fits. At most one asset is allowed.
		/// </summary>
		[LxElementSubstGrpAttribute(new Type[] { typeof(BasketElm), typeof(BondElm), typeof(CashElm), typeof(CommodityElm), typeof(ConvertibleBondElm), typeof(EquityElm), typeof(ExchangeTradedFundElm), typeof(FutureElm), typeof(IndexElm), typeof(LoanElm), typeof(MortgageElm), typeof(MutualFundElm), typeof(OptionElm)}, MinOccurs = 0, MaxOccurs = 1)]
		public AssetCt UnderlyingAsset { get; set; }
		/// <summary>
		/// Starts empty and may repeat without a practical limit.
		/// </summary>
		[LxElementCtAttribute("instrumentId", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
		public List<InstrumentIdCt> InstrumentIds { get; } = new List<InstrumentIdCt>();
	}
	/// <summary>
	/// <para>Defines a Simple or Complex type: ExtendibleProvisionAdjustedDatesCt</para>
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ExtendibleProvisionAdjustedDates", @"http://www.fpml.org/FpML-5/reporting")]
	public class ExtendibleProvisionAdjustedDatesCt
	{
		/// <summary>
		/// The only member; an instance with an empty list is allowed because MinOccurs is 0.
		/// </summary>
		[LxElementCtAttribute("extensionEvent", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
		public List<ExtensionEventCt> ExtensionEvents { get; } = new List<ExtensionEventCt>();
	}

	/// <summary>
	/// <para>Defines a Simple or Complex type: ExtendibleProvisionCt</para>
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ExtendibleProvision", @"http://www.fpml.org/FpML-5/reporting")]
	public class ExtendibleProvisionCt
	{
		/// <summary>
		/// The buyer and the seller each have a party reference and an account reference, all
		/// optional and independent of each other.
		/// </summary>
		[LxElementCtAttribute("buyerPartyReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt BuyerPartyReference { get; set; }
		[LxElementCtAttribute("buyerAccountReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AccountReferenceCt BuyerAccountReference { get; set; }
		[LxElementCtAttribute("sellerPartyReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt SellerPartyReference { get; set; }
		[LxElementCtAttribute("sellerAccountReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AccountReferenceCt SellerAccountReference { get; set; }
		/// <summary>
		/// Uses the same substitution-group mapping as UnderlyingAsset: three exercise element
		/// types are listed, and the value is held as the shared ExerciseCt type.
		/// </summary>
		[LxElementSubstGrpAttribute(new Type[] { typeof(AmericanExerciseElm), typeof(BermudaExerciseElm), typeof(EuropeanExerciseElm)}, MinOccurs = 0, MaxOccurs = 1)]
		public ExerciseCt Exercise { get; set; }
		[LxElementCtAttribute("exerciseNotice", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ExerciseNoticeCt ExerciseNotice { get; set; }
		/// <summary>
		/// Same Nullable&lt;bool&gt; pattern as in ExerciseProcedureCt, which keeps unset apart
		/// from false.
		/// </summary>
		[LxElementValueAttribute("followUpConfirmation", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<bool> FollowUpConfirmation { get; set; }
		/// <summary>
		/// Links to ExtendibleProvisionAdjustedDatesCt, whose list holds the ExtensionEventCt
		/// entries.
		/// </summary>
		[LxElementCtAttribute("extendibleProvisionAdjustedDates", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ExtendibleProvisionAdjustedDatesCt ExtendibleProvisionAdjustedDates { get; set; }
	}

	/// <summary>
	/// <para>Defines a Simple or Complex type: ExtensionEventCt</para>
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ExtensionEvent", @"http://www.fpml.org/FpML-5/reporting")]
	public class ExtensionEventCt
	{
		[LxAttributeAttribute("id", @"", LxValueType.Normal, XsdType.Id)]
		public string Id { get; set; }
		/// <summary>
		/// Both dates use XsdType.Date and are held as Nullable&lt;LxDateTime&gt;, with null as the
		/// unset state.
		/// </summary>
		[LxElementValueAttribute("adjustedExerciseDate", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<LxDateTime> AdjustedExerciseDate { get; set; }
		[LxElementValueAttribute("adjustedExtendedTerminationDate", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<LxDateTime> AdjustedExtendedTerminationDate { get; set; }
	}

	/// <summary>
	/// <para>Defines a Simple or Complex type: ExternalDocumentCt</para>
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ExternalDocument", @"http://www.fpml.org/FpML-5/reporting")]
	public class ExternalDocumentCt
	{
		/// <summary>
		/// String_, HexadecimalBinary, Base64Binary, Url and AttachmentReference are each
		/// independently optional, so the class permits any mix of them beside MimeType.
		/// </summary>
		[LxElementCtAttribute("mimeType", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public MimeTypeCt MimeType { get; set; }
		[LxElementValueAttribute("string", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.String, MinOccurs = 0, MaxOccurs = 1)]
		public string String_ { get; set; }
		/// <summary>
		/// HexadecimalBinary and Base64Binary both hold raw bytes, and only the XsdType differs,
		/// which selects the text form. For example, the bytes 0x0A 0xFF are 0AFF as hexBinary and
		/// Cv8= as base64Binary.
		/// </summary>
		[LxElementValueAttribute("hexadecimalBinary", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.HexBinary, MinOccurs = 0, MaxOccurs = 1)]
		public byte[] HexadecimalBinary { get; set; }
		[LxElementValueAttribute("base64Binary", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Base64Binary, MinOccurs = 0, MaxOccurs = 1)]
		public byte[] Base64Binary { get; set; }
		/// <summary>
		/// Url is a plain string typed as XsdType.AnyURI; the property neither parses nor validates
		/// it.
		/// </summary>
		[LxElementValueAttribute("url", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.AnyURI, MinOccurs = 0, MaxOccurs = 1)]
		public string Url { get; set; }
		[LxElementCtAttribute("attachmentReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public HTTPAttachmentReferenceCt AttachmentReference { get; set; }
	}

	/// <summary>
	/// <para>Defines a Simple or Complex type: ExtraordinaryEventsCt</para>
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ExtraordinaryEvents", @"http://www.fpml.org/FpML-5/reporting")]
	public class ExtraordinaryEventsCt
	{
		/// <summary>
		/// MergerEvents and TenderOfferEvents share EquityCorporateEventsCt, so only their element
		/// names tell them apart.
		/// </summary>
		[LxElementCtAttribute("mergerEvents", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public EquityCorporateEventsCt MergerEvents { get; set; }
		/// <summary>
		/// TenderOffer, CompositionOfCombinedConsideration and FailureToDeliver are nullable
		/// booleans, so unset stays distinct from false.
		/// </summary>
		[LxElementValueAttribute("tenderOffer", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<bool> TenderOffer { get; set; }
		[LxElementCtAttribute("tenderOfferEvents", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public EquityCorporateEventsCt TenderOfferEvents { get; set; }
		[LxElementValueAttribute("compositionOfCombinedConsideration", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<bool> CompositionOfCombinedConsideration { get; set; }
		[LxElementCtAttribute("indexAdjustmentEvents", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IndexAdjustmentEventsCt IndexAdjustmentEvents { get; set; }
		[LxElementCtAttribute("additionalDisruptionEvents", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AdditionalDisruptionEventsCt AdditionalDisruptionEvents { get; set; }
		[LxElementValueAttribute("failureToDeliver", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<bool> FailureToDeliver { get; set; }
		[LxElementCtAttribute("representations", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public RepresentationsCt Representations { get; set; }
		/// <summary>
		/// NationalisationOrInsolvency and Delisting use the same enum type, so both accept the
		/// same set of values; null leaves either one unset.
		/// </summary>
		[LxElementValueAttribute("nationalisationOrInsolvency", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<NationalisationOrInsolvencyOrDelistingEventEnumEnum> NationalisationOrInsolvency { get; set; }
		[LxElementValueAttribute("delisting", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<NationalisationOrInsolvencyOrDelistingEventEnumEnum> Delisting { get; set; }
		/// <summary>
		/// Three lists of ExchangeIdCt, told apart only by element name, each starting empty and
		/// open to any number of entries.
		/// </summary>
		[LxElementCtAttribute("relatedExchangeId", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
		public List<ExchangeIdCt> RelatedExchangeIds { get; } = new List<ExchangeIdCt>();
		[LxElementCtAttribute("optionsExchangeId", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
		public List<ExchangeIdCt> OptionsExchangeIds { get; } = new List<ExchangeIdCt>();
		[LxElementCtAttribute("specifiedExchangeId", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
		public List<ExchangeIdCt> SpecifiedExchangeIds { get; } = new List<ExchangeIdCt>();
	}
}
