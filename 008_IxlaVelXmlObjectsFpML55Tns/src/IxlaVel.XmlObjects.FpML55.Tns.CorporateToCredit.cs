namespace IxlaVel.XmlObjects.FpML55.Tns
{
 
 
	// A class to represent a CorporateActionType element
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute( "CorporateActionType", "http://www.fpml.org/FpML-5/reporting" )]
	public class CorporateActionTypeCt
	{
	
		/// <summary>
		/// Gets or sets the optional corporateActionScheme attribute from the corporateActionScheme attribute
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxAttributeAttribute( "corporateActionScheme", "", global::IxlaVel.XmlObjects.Attribution.LxValueType.String, global::IxlaVel.XmlObjects.Attribution.XsdType.AnyURI )]
		public string CorporateActionScheme { get ; set ; }

		/// <summary>
		/// Gets or sets the value of the element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxValueAttribute( global::IxlaVel.XmlObjects.Attribution.LxValueType.String, global::IxlaVel.XmlObjects.Attribution.XsdType.AnySimpleType,MaxLength = "255" )]
		public string Value { get ; set ; } = "";


	}

 
 
 
	// A class to represent a CorrectableRequestMessage element
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute( "CorrectableRequestMessage", "http://www.fpml.org/FpML-5/reporting" )]
	public class CorrectableRequestMessageCt : RequestMessageCt
	{
	
		/// <summary>
		/// Gets or sets the optional IsCorrection element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute( "isCorrection", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.String, global::IxlaVel.XmlObjects.Attribution.XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1 )]
		public bool? IsCorrection { get ; set ; }

		/// <summary>
		/// Access the optional ParentCorrelationId element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "parentCorrelationId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public CorrelationIdCt ParentCorrelationId { get ; set ; }

		/// <summary>
		/// Access the optional CorrelationId element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "correlationId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public CorrelationIdCt CorrelationId { get ; set ; }

		/// <summary>
		/// Gets or sets the optional SequenceNumber element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute( "sequenceNumber", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.String, global::IxlaVel.XmlObjects.Attribution.XsdType.Integer, MinOccurs = 0, MaxOccurs = 1 )]
		public System.Numerics.BigInteger ? SequenceNumber { get ; set ; }

 		/// <summary>
		/// Gets the 0 or more optional OnBehalfOf occurrences
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "onBehalfOf", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,MaxOccurs = int.MaxValue )]
		public System.Collections.Generic.List<OnBehalfOfCt> OnBehalfOfs { get ; } = new System.Collections.Generic.List<OnBehalfOfCt>();


	}

 
 
	// A class to represent a CorrelationAmount element
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute( "CorrelationAmount", "http://www.fpml.org/FpML-5/reporting" )]
	public class CorrelationAmountCt : CalculatedAmountCt
	{
	
		/// <summary>
		/// Access the optional Correlation element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "correlation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public CorrelationCt Correlation { get ; set ; }


	}

 
 
	// A class to represent a Correlation element
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute( "Correlation", "http://www.fpml.org/FpML-5/reporting" )]
	public class CorrelationCt : CalculationFromObservationCt
	{
	
		/// <summary>
		/// Access the optional NotionalAmount element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "notionalAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public NonNegativeMoneyCt NotionalAmount { get ; set ; }

		/// <summary>
		/// Gets or sets the optional CorrelationStrikePrice element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute( "correlationStrikePrice", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.String, global::IxlaVel.XmlObjects.Attribution.XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1, MaxInclusive = "1", MinInclusive = "-1" )]
		public BigDecimal ? CorrelationStrikePrice { get ; set ; }

		/// <summary>
		/// Access the optional BoundedCorrelation element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "boundedCorrelation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public BoundedCorrelationCt BoundedCorrelation { get ; set ; }

		/// <summary>
		/// Gets or sets the optional NumberOfDataSeries element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute( "numberOfDataSeries", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.String, global::IxlaVel.XmlObjects.Attribution.XsdType.Integer, MinOccurs = 0, MaxOccurs = 1 )]
		public System.Numerics.BigInteger ? NumberOfDataSeries { get ; set ; }


	}

 
 
	// A class to represent a CorrelationId element
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute( "CorrelationId", "http://www.fpml.org/FpML-5/reporting" )]
	public class CorrelationIdCt
	{
	
		/// <summary>
		/// Gets or sets the mandatory correlationIdScheme attribute from the correlationIdScheme attribute
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxAttributeAttribute( "correlationIdScheme", "", global::IxlaVel.XmlObjects.Attribution.LxValueType.String, global::IxlaVel.XmlObjects.Attribution.XsdType.AnyURI, Required = true )]
		public string CorrelationIdScheme { get ; set ; } = "";

		/// <summary>
		/// Gets or sets the value of the element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxValueAttribute( global::IxlaVel.XmlObjects.Attribution.LxValueType.String, global::IxlaVel.XmlObjects.Attribution.XsdType.AnySimpleType,MaxLength = "255" )]
		public string Value { get ; set ; } = "";


	}

 
 
	// A class to represent a CorrelationLeg element
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute( "CorrelationLeg", "http://www.fpml.org/FpML-5/reporting" )]
	public class CorrelationLegCt : DirectionalLegUnderlyerValuationCt
	{
	
		/// <summary>
		/// Access the optional Amount element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "amount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public CorrelationAmountCt Amount { get ; set ; }


	}

 
 
	// A class to represent a CorrelationSwap element
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute( "CorrelationSwap", "http://www.fpml.org/FpML-5/reporting" )]
	public class CorrelationSwapCt : NettedSwapBaseCt
	{
	
		/// <summary>
		/// Access the optional CorrelationLeg element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "correlationLeg", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public CorrelationLegCt CorrelationLeg { get ; set ; }


	}

 
 
	// A class to represent a CorrespondentInformation element
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute( "CorrespondentInformation", "http://www.fpml.org/FpML-5/reporting" )]
	public class CorrespondentInformationCt
	{
	
		/// <summary>
		/// Access the optional RoutingIds element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "routingIds", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public RoutingIdsCt RoutingIds { get ; set ; }

		/// <summary>
		/// Access the optional RoutingExplicitDetails element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "routingExplicitDetails", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public RoutingExplicitDetailsCt RoutingExplicitDetails { get ; set ; }

		/// <summary>
		/// Access the optional RoutingIdsAndExplicitDetails element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "routingIdsAndExplicitDetails", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public RoutingIdsAndExplicitDetailsCt RoutingIdsAndExplicitDetails { get ; set ; }

		/// <summary>
		/// Access the optional CorrespondentPartyReference element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "correspondentPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public PartyReferenceCt CorrespondentPartyReference { get ; set ; }


	}

 
 
	// A class to represent a CountryCode element
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute( "CountryCode", "http://www.fpml.org/FpML-5/reporting" )]
	public class CountryCodeCt
	{
	
		/// <summary>
		/// Gets or sets the optional countryScheme attribute from the countryScheme attribute
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxAttributeAttribute( "countryScheme", "", global::IxlaVel.XmlObjects.Attribution.LxValueType.String, global::IxlaVel.XmlObjects.Attribution.XsdType.AnyURI, Default = "http://www.fpml.org/coding-scheme/external/iso3166" )]
		public string CountryScheme { get ; set ; }

		/// <summary>
		/// Gets or sets the value of the element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxValueAttribute( global::IxlaVel.XmlObjects.Attribution.LxValueType.String, global::IxlaVel.XmlObjects.Attribution.XsdType.Token )]
		public string Value { get ; set ; } = "";


	}

 
 
	// A class to represent a CouponType element
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute( "CouponType", "http://www.fpml.org/FpML-5/reporting" )]
	public class CouponTypeCt
	{
	
		/// <summary>
		/// Gets or sets the optional couponTypeScheme attribute from the couponTypeScheme attribute
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxAttributeAttribute( "couponTypeScheme", "", global::IxlaVel.XmlObjects.Attribution.LxValueType.String, global::IxlaVel.XmlObjects.Attribution.XsdType.AnyURI, Default = "http://www.fpml.org/coding-scheme/coupon-type" )]
		public string CouponTypeScheme { get ; set ; }

		/// <summary>
		/// Gets or sets the value of the element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxValueAttribute( global::IxlaVel.XmlObjects.Attribution.LxValueType.String, global::IxlaVel.XmlObjects.Attribution.XsdType.AnySimpleType,MaxLength = "255" )]
		public string Value { get ; set ; } = "";


	}

 
 
	// A class to represent a CreditCurve element
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute( "CreditCurve", "http://www.fpml.org/FpML-5/reporting" )]
	public class CreditCurveCt : PricingStructureCt
	{
	
		/// <summary>
		/// Access the optional ReferenceEntity element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "referenceEntity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public LegalEntityCt ReferenceEntity { get ; set ; }

		/// <summary>
		/// Access the optional CreditEntityReference element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "creditEntityReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public LegalEntityReferenceCt CreditEntityReference { get ; set ; }

		/// <summary>
		/// Access the optional CreditEvents element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "creditEvents", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public CreditEventsCt CreditEvents { get ; set ; }

		/// <summary>
		/// Access the optional Seniority element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "seniority", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public CreditSeniorityCt Seniority { get ; set ; }

		/// <summary>
		/// Gets or sets the optional Secured element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute( "secured", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.String, global::IxlaVel.XmlObjects.Attribution.XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1 )]
		public bool ? Secured { get ; set ; }

		/// <summary>
		/// Access the optional ObligationCurrency element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "obligationCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public CurrencyCt ObligationCurrency { get ; set ; }

		/// <summary>
		/// Access the optional Obligations element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "obligations", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public ObligationsCt Obligations { get ; set ; }

		/// <summary>
		/// Access the optional DeliverableObligations element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "deliverableObligations", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public DeliverableObligationsCt DeliverableObligations { get ; set ; }


	}

 
 
	// A class to represent a CreditCurveValuation element
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute( "CreditCurveValuation", "http://www.fpml.org/FpML-5/reporting" )]
	public class CreditCurveValuationCt : PricingStructureValuationCt
	{
	
		/// <summary>
		/// Access the optional Inputs element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "inputs", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public QuotedAssetSetCt Inputs { get ; set ; }

		/// <summary>
		/// Access the optional DefaultProbabilityCurve element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "defaultProbabilityCurve", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public DefaultProbabilityCurveCt DefaultProbabilityCurve { get ; set ; }

		/// <summary>
		/// Gets or sets the optional RecoveryRate element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute( "recoveryRate", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.String, global::IxlaVel.XmlObjects.Attribution.XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1 )]
		public BigDecimal ? RecoveryRate { get ; set ; }

		/// <summary>
		/// Access the optional RecoveryRateCurve element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "recoveryRateCurve", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public TermCurveCt RecoveryRateCurve { get ; set ; }


	}

 
 
	// A class to represent a CreditDefaultSwap element
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute( "CreditDefaultSwap", "http://www.fpml.org/FpML-5/reporting" )]
	public class CreditDefaultSwapCt : ProductCt
	{
	
		/// <summary>
		/// Access the optional GeneralTerms element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "generalTerms", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public GeneralTermsCt GeneralTerms { get ; set ; }

		/// <summary>
		/// Access the optional FeeLeg element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "feeLeg", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public FeeLegCt FeeLeg { get ; set ; }

 		/// <summary>
		/// Gets the 0 or more optional ProtectionTerms occurrences
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "protectionTerms", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,MaxOccurs = int.MaxValue )]
		public System.Collections.Generic.List<ProtectionTermsCt> ProtectionTerms { get ; } = new System.Collections.Generic.List<ProtectionTermsCt>();

 		/// <summary>
		/// Gets the 0 or more optional CashSettlementTerms occurrences
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "cashSettlementTerms", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,MaxOccurs = int.MaxValue )]
		public System.Collections.Generic.List<CashSettlementTermsCt> CashSettlementTerms { get ; } = new System.Collections.Generic.List<CashSettlementTermsCt>();

 		/// <summary>
		/// Gets the 0 or more optional PhysicalSettlementTerms occurrences
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "physicalSettlementTerms", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,MaxOccurs = int.MaxValue )]
		public System.Collections.Generic.List<PhysicalSettlementTermsCt> PhysicalSettlementTerms { get ; } = new System.Collections.Generic.List<PhysicalSettlementTermsCt>();


	}

 
 
	// A class to represent a CreditDefaultSwapOption element
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute( "CreditDefaultSwapOption", "http://www.fpml.org/FpML-5/reporting" )]
	public class CreditDefaultSwapOptionCt : OptionBaseExtendedCt
	{
	
		/// <summary>
		/// Access the optional Strike element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "strike", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public CreditOptionStrikeCt Strike { get ; set ; }

		/// <summary>
		/// Access the optional CreditDefaultSwap element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "creditDefaultSwap", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public CreditDefaultSwapCt CreditDefaultSwap { get ; set ; }


	}

 
 
	// A class to represent a CreditDerivativesNotices element
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute( "CreditDerivativesNotices", "http://www.fpml.org/FpML-5/reporting" )]
	public class CreditDerivativesNoticesCt
	{
	
		/// <summary>
		/// Gets or sets the optional CreditEvent element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute( "creditEvent", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.String, global::IxlaVel.XmlObjects.Attribution.XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1 )]
		public bool ? CreditEvent { get ; set ; }

		/// <summary>
		/// Gets or sets the optional PubliclyAvailableInformation element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute( "publiclyAvailableInformation", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.String, global::IxlaVel.XmlObjects.Attribution.XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1 )]
		public bool ? PubliclyAvailableInformation { get ; set ; }

		/// <summary>
		/// Gets or sets the optional PhysicalSettlement element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute( "physicalSettlement", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.String, global::IxlaVel.XmlObjects.Attribution.XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1 )]
		public bool ? PhysicalSettlement { get ; set ; }


	}

 
 
	// A class to represent a CreditDocument element
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute( "CreditDocument", "http://www.fpml.org/FpML-5/reporting" )]
	public class CreditDocumentCt
	{
	
		/// <summary>
		/// Gets or sets the optional creditDocumentScheme attribute from the creditDocumentScheme attribute
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxAttributeAttribute( "creditDocumentScheme", "", global::IxlaVel.XmlObjects.Attribution.LxValueType.String, global::IxlaVel.XmlObjects.Attribution.XsdType.AnyURI, Default = "http://www.fpml.org/coding-scheme/credit-document" )]
		public string CreditDocumentScheme { get ; set ; }

		/// <summary>
		/// Gets or sets the value of the element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxValueAttribute( global::IxlaVel.XmlObjects.Attribution.LxValueType.String, global::IxlaVel.XmlObjects.Attribution.XsdType.AnySimpleType,MaxLength = "255" )]
		public string Value { get ; set ; } = "";


	}

 
 
	// A class to represent a CreditEvent element
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute( "CreditEvent", "http://www.fpml.org/FpML-5/reporting" )]
	public class CreditEventCt
	{
	}

 
 
 
	// A class to represent a CreditEventNotice element
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute( "CreditEventNotice", "http://www.fpml.org/FpML-5/reporting" )]
	public class CreditEventNoticeCt
	{
	
		/// <summary>
		/// Access the optional NotifyingParty element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "notifyingParty", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public NotifyingPartyCt NotifyingParty { get ; set ; }

		/// <summary>
		/// Access the optional BusinessCenter element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "businessCenter", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public BusinessCenterCt BusinessCenter { get ; set ; }

		/// <summary>
		/// Access the optional PubliclyAvailableInformation element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "publiclyAvailableInformation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public PubliclyAvailableInformationCt PubliclyAvailableInformation { get ; set ; }


	}

 
 
	// A class to represent a CreditEventNoticeDocument element
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute( "CreditEventNoticeDocument", "http://www.fpml.org/FpML-5/reporting" )]
	public class CreditEventNoticeDocumentCt
	{
	
		/// <summary>
		/// Access the optional AffectedTransactions element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "affectedTransactions", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public AffectedTransactionsCt AffectedTransactions { get ; set ; }

		/// <summary>
		/// Access the optional ReferenceEntity element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "referenceEntity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public LegalEntityCt ReferenceEntity { get ; set ; }

		/// <summary>
		/// Access the optional CreditEvent element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementSubstGrpAttribute(typeof(IxlaVel.XmlObjects.FpML55.Tns.BankruptcyElm),typeof(IxlaVel.XmlObjects.FpML55.Tns.FailureToPayElm),typeof(IxlaVel.XmlObjects.FpML55.Tns.ObligationAccelerationElm),typeof(IxlaVel.XmlObjects.FpML55.Tns.ObligationDefaultElm),typeof(IxlaVel.XmlObjects.FpML55.Tns.RepudiationMoratoriumElm),typeof(IxlaVel.XmlObjects.FpML55.Tns.RestructuringElm) , MinOccurs = 0, MaxOccurs = 1 )]
		public CreditEventCt CreditEvent { get ; set ; }

		/// <summary>
		/// Access the optional NotifyingPartyReference element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "notifyingPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public PartyReferenceCt NotifyingPartyReference { get ; set ; }

		/// <summary>
		/// Access the optional NotifiedPartyReference element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "notifiedPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public PartyReferenceCt NotifiedPartyReference { get ; set ; }

		/// <summary>
		/// Gets or sets the optional CreditEventNoticeDate element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute( "creditEventNoticeDate", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.String, global::IxlaVel.XmlObjects.Attribution.XsdType.Date, MinOccurs = 0, MaxOccurs = 1 )]
		public LxDateTime ? CreditEventNoticeDate { get ; set ; }

		/// <summary>
		/// Gets or sets the optional CreditEventDate element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute( "creditEventDate", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.String, global::IxlaVel.XmlObjects.Attribution.XsdType.Date, MinOccurs = 0, MaxOccurs = 1 )]
		public LxDateTime ? CreditEventDate { get ; set ; }

		/// <summary>
		/// Gets the 0 or more optional PubliclyAvailableInformation occurrences
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "publiclyAvailableInformation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,MaxOccurs = int.MaxValue )]
		public System.Collections.Generic.List<ResourceCt> PubliclyAvailableInformations { get ; } = new System.Collections.Generic.List<ResourceCt>();


	}

 
 
	// A class to represent a CreditEventNotification element
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute( "CreditEventNotification", "http://www.fpml.org/FpML-5/reporting" )]
	public class CreditEventNotificationCt : CorrectableRequestMessageCt
	{
	
		/// <summary>
		/// Access the optional CreditEventNotice element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "creditEventNotice", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public CreditEventNoticeDocumentCt CreditEventNotice { get ; set ; }

 		/// <summary>
		/// Gets the 0 or more optional Party occurrences
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,MaxOccurs = int.MaxValue )]
		public System.Collections.Generic.List<PartyCt> Parties { get ; } = new System.Collections.Generic.List<PartyCt>();


	}

 
 
	// A class to represent a CreditEventNotificationRetracted element
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute( "CreditEventNotificationRetracted", "http://www.fpml.org/FpML-5/reporting" )]
	public class CreditEventNotificationRetractedCt : NonCorrectableRequestMessageCt
	{
	
		/// <summary>
		/// Access the optional CreditEventNotice element
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "creditEventNotice", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1 )]
		public CreditEventNoticeDocumentCt CreditEventNotice { get ; set ; }

 		/// <summary>
		/// Gets the 0 or more optional Party occurrences
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute( "party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,MaxOccurs = int.MaxValue )]
		public System.Collections.Generic.List<PartyCt> Parties { get ; } = new System.Collections.Generic.List<PartyCt>();


	}

 
}
