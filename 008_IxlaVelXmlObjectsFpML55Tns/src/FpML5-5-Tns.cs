using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    #region Complex Type Classes

	/// <summary>
	/// Definition of DividendSwapOptionTransactionSupplement complex type.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("DividendSwapOptionTransactionSupplement","http://www.fpml.org/FpML-5/reporting")]
	public class DividendSwapOptionTransactionSupplementCt:FpML55.Tns.OptionBaseCt
	{
	 	
		/// <summary>Gets or sets equityPremium. </summary>
		/// <remarks>This type is derived from EquityPremium</remarks>
		[LxElementCtAttribute("equityPremium", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.EquityPremiumCt EquityPremium {get;set;}

		/// <summary>Gets or sets equityExercise. </summary>
		/// <remarks>This type is derived from EquityExerciseValuationSettlement</remarks>
		[LxElementCtAttribute("equityExercise", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.EquityExerciseValuationSettlementCt EquityExercise {get;set;}

		/// <summary>Gets or sets exchangeLookAlike. </summary>
		/// <remarks>This is xsd type xsd:boolean</remarks>
		[LxElementValueAttribute("exchangeLookAlike", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdBoolean,MinOccurs = 0, MaxOccurs = 1)]
		public bool? ExchangeLookAlike {get;set;}

		/// <summary>Gets or sets methodOfAdjustment. </summary>
		/// <remarks>This is xsd type FpML:MethodOfAdjustmentEnum</remarks>
		[LxElementValueAttribute("methodOfAdjustment", "http://www.fpml.org/FpML-5/reporting",LxValueType.Enum, XsdType.Enum,MinOccurs = 0, MaxOccurs = 1)]
		public MethodOfAdjustmentEnumEnum? MethodOfAdjustment {get;set;}

		/// <summary>Gets or sets optionEntitlement. </summary>
		/// <remarks>This is xsd type xsd:decimal</remarks>
		[LxElementValueAttribute("optionEntitlement", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdDecimal,MinExclusive = "0",MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? OptionEntitlement {get;set;}

		/// <summary>Gets or sets multiplier. </summary>
		/// <remarks>This is xsd type xsd:decimal</remarks>
		[LxElementValueAttribute("multiplier", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdDecimal,MinExclusive = "0",MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? Multiplier {get;set;}

		/// <summary>Gets or sets dividendSwapTransactionSupplement. </summary>
		/// <remarks>This type is derived from DividendSwapTransactionSupplement</remarks>
		[LxElementCtAttribute("dividendSwapTransactionSupplement", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.DividendSwapTransactionSupplementCt DividendSwapTransactionSupplement {get;set;}


	}
    #endregion Complex Type Classes

    #region Complex Type Classes

	/// <summary>
	/// Definition of DividendSwapTransactionSupplement complex type.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("DividendSwapTransactionSupplement","http://www.fpml.org/FpML-5/reporting")]
	public class DividendSwapTransactionSupplementCt:FpML55.Tns.ProductCt
	{
	 	
		/// <summary>Gets or sets dividendLeg. </summary>
		/// <remarks>This type is derived from DividendLeg</remarks>
		[LxElementCtAttribute("dividendLeg", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.DividendLegCt DividendLeg {get;set;}

		/// <summary>Gets or sets fixedLeg. </summary>
		/// <remarks>This type is derived from FixedPaymentLeg</remarks>
		[LxElementCtAttribute("fixedLeg", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.FixedPaymentLegCt FixedLeg {get;set;}

		/// <summary>Gets or sets multipleExchangeIndexAnnexFallback. </summary>
		/// <remarks>This is xsd type xsd:boolean</remarks>
		[LxElementValueAttribute("multipleExchangeIndexAnnexFallback", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdBoolean,MinOccurs = 0, MaxOccurs = 1)]
		public bool? MultipleExchangeIndexAnnexFallback {get;set;}

		/// <summary>Gets or sets componentSecurityIndexAnnexFallback. </summary>
		/// <remarks>This is xsd type xsd:boolean</remarks>
		[LxElementValueAttribute("componentSecurityIndexAnnexFallback", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdBoolean,MinOccurs = 0, MaxOccurs = 1)]
		public bool? ComponentSecurityIndexAnnexFallback {get;set;}

		/// <summary>Gets or sets localJurisdiction. </summary>
		/// <remarks>This type is derived from CountryCode</remarks>
		[LxElementCtAttribute("localJurisdiction", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.CountryCodeCt LocalJurisdiction {get;set;}

		/// <summary>Gets or sets relevantJurisdiction. </summary>
		/// <remarks>This type is derived from CountryCode</remarks>
		[LxElementCtAttribute("relevantJurisdiction", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.CountryCodeCt RelevantJurisdiction {get;set;}


	}
    #endregion Complex Type Classes

    #region Complex Type Classes

	/// <summary>
	/// Definition of Documentation complex type.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("Documentation","http://www.fpml.org/FpML-5/reporting")]
	public class DocumentationCt
	{
		/// <summary>
		/// The constructor body is empty because each of the four repeating children
		/// (contractualDefinitions, contractualTermsSupplement, contractualMatrix, attachment) is
		/// created by its property initializer. A new instance therefore holds four empty lists,
		/// never null. Those lists are get-only, so callers add, remove or clear items rather than
		/// assign a new list. An empty list stands for zero occurrences, which MinOccurs = 0
		/// allows. The single-valued children (masterAgreement, masterConfirmation,
		/// brokerConfirmation, creditSupportAgreement) start as null, and a null one stands for the
		/// absent optional element.
		/// </summary>
		public DocumentationCt()
		{
		}
	 	
		/// <summary>Gets or sets masterAgreement. </summary>
		/// <remarks>This type is derived from MasterAgreement</remarks>
		[LxElementCtAttribute("masterAgreement", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.MasterAgreementCt MasterAgreement {get;set;}

		/// <summary>Gets or sets masterConfirmation. </summary>
		/// <remarks>This type is derived from MasterConfirmation</remarks>
		[LxElementCtAttribute("masterConfirmation", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.MasterConfirmationCt MasterConfirmation {get;set;}

		/// <summary>Gets or sets brokerConfirmation. </summary>
		/// <remarks>This type is derived from BrokerConfirmation</remarks>
		[LxElementCtAttribute("brokerConfirmation", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.BrokerConfirmationCt BrokerConfirmation {get;set;}

		/// <summary>Gets or sets creditSupportAgreement. </summary>
		/// <remarks>This type is derived from CreditSupportAgreement</remarks>
		[LxElementCtAttribute("creditSupportAgreement", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.CreditSupportAgreementCt CreditSupportAgreement {get;set;}

		/// <summary>Gets the contractualDefinitions collection .
		/// <remarks>This type is derived from ContractualDefinitions</remarks></summary>
		[LxElementCtAttribute("contractualDefinitions","http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<FpML55.Tns.ContractualDefinitionsCt>	ContractualDefinitions {get; } = new  List<FpML55.Tns.ContractualDefinitionsCt>();

		/// <summary>Gets the contractualTermsSupplements collection .
		/// <remarks>This type is derived from ContractualTermsSupplement</remarks></summary>
		[LxElementCtAttribute("contractualTermsSupplement","http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<FpML55.Tns.ContractualTermsSupplementCt>	ContractualTermsSupplements {get; } = new  List<FpML55.Tns.ContractualTermsSupplementCt>();

		/// <summary>Gets the contractualMatrices collection .
		/// <remarks>This type is derived from ContractualMatrix</remarks></summary>
		[LxElementCtAttribute("contractualMatrix","http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<FpML55.Tns.ContractualMatrixCt>	ContractualMatrices {get; } = new  List<FpML55.Tns.ContractualMatrixCt>();

		/// <summary>Gets the attachments collection .
		/// <remarks>This type is derived from Resource</remarks></summary>
		[LxElementCtAttribute("attachment","http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<FpML55.Tns.ResourceCt>	Attachments {get; } = new  List<FpML55.Tns.ResourceCt>();


	}
    #endregion Complex Type Classes

    #region Complex Type Classes

	/// <summary>
	/// Definition of Document complex type.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("Document","http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
	public abstract class DocumentCt
	{
		/// <summary>
		/// This constructor is protected because the type is marked IsAbstract both in C# and in
		/// the attribute, so only a concrete document subclass can be created. The fpmlVersion
		/// attribute is Required and must match the pattern 5-[0-9]+. A value such as "5-5" fits;
		/// "5", "5.5" or "6-1" does not. Set it to a matching value before writing out a document.
		/// expectedBuild and actualBuild are nullable, and null leaves the attribute out. When
		/// present, they are typed as XsdPositiveInteger, so zero and negative numbers fall outside
		/// that type. They are held as BigInteger, so large build numbers do not overflow the way
		/// an int or long could.
		/// </summary>
		protected DocumentCt()
		{
		}

		/// <summary>Gets or sets expectedBuild. </summary>
		/// <remarks>This is xsd type xsd:integer</remarks>
		[LxAttributeAttribute("expectedBuild","",LxValueType.Value, XsdType.XsdPositiveInteger)]
		public System.Numerics.BigInteger? ExpectedBuild {get;set;}

		/// <summary>Gets or sets actualBuild. </summary>
		/// <remarks>This is xsd type xsd:integer</remarks>
		[LxAttributeAttribute("actualBuild","",LxValueType.Value, XsdType.XsdPositiveInteger)]
		public System.Numerics.BigInteger? ActualBuild {get;set;}

		/// <summary>Gets or sets fpmlVersion. 
		/// Defines the version of the included DTDs and schema fragments that the document adheres to.</summary>
		/// <remarks>This is xsd derived type FpML:StringVersionScheme that is based on the xsd string type with the following restrictions.
		/// Pattern: 5-[0-9]+</remarks>
		[LxAttributeAttribute("fpmlVersion","",LxValueType.Value, XsdType.XsdToken, Required = true,Pattern = "5-[0-9]+")]
		public string FpmlVersion {get;set;} = "";


	}
    #endregion Complex Type Classes

    #region Complex Type Classes

	/// <summary>
	/// Definition of DualCurrencyFeature complex type.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("DualCurrencyFeature","http://www.fpml.org/FpML-5/reporting")]
	public class DualCurrencyFeatureCt
	{
	 	
		/// <summary>Gets or sets currency. </summary>
		/// <remarks>This type is derived from Currency</remarks>
		[LxElementCtAttribute("currency", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.CurrencyCt Currency {get;set;}

		/// <summary>Gets or sets fixingDate. </summary>
		/// <remarks>This is xsd type xsd:date</remarks>
		[LxElementValueAttribute("fixingDate", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdDate,MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? FixingDate {get;set;}

		/// <summary>Gets or sets fixingTime. </summary>
		/// <remarks>This type is derived from BusinessCenterTime</remarks>
		[LxElementCtAttribute("fixingTime", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.BusinessCenterTimeCt FixingTime {get;set;}

		/// <summary>Gets or sets strike. </summary>
		/// <remarks>This type is derived from DualCurrencyStrikePrice</remarks>
		[LxElementCtAttribute("strike", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.DualCurrencyStrikePriceCt Strike {get;set;}

		/// <summary>Gets or sets spotRate. 
		/// The estimate of the exchange rate level to be observed at the fixing date.</summary>
		/// <remarks>This is xsd type xsd:decimal</remarks>
		[LxElementValueAttribute("spotRate", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdDecimal,MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? SpotRate {get;set;}

		/// <summary>Gets or sets interestAtRisk. 
		/// Value indicates whether the trade notional value is at risk should the dual currency trade not be exercised by its expiry date.</summary>
		/// <remarks>This is xsd type xsd:boolean</remarks>
		[LxElementValueAttribute("interestAtRisk", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdBoolean,MinOccurs = 0, MaxOccurs = 1)]
		public bool? InterestAtRisk {get;set;}


	}
    #endregion Complex Type Classes

    #region Complex Type Classes

	/// <summary>
	/// Definition of DualCurrencyStrikePrice complex type.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("DualCurrencyStrikePrice","http://www.fpml.org/FpML-5/reporting")]
	public class DualCurrencyStrikePriceCt
	{
	 	
		/// <summary>Gets or sets rate. 
		/// The strike value expressed as a decimal rate.</summary>
		/// <remarks>This is xsd type xsd:decimal</remarks>
		[LxElementValueAttribute("rate", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdDecimal,MinExclusive = "0",MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? Rate {get;set;}

		/// <summary>Gets or sets strikeQuoteBasis. 
		/// The quotation style for the dual currency strike rate.</summary>
		/// <remarks>This is xsd type FpML:DualCurrencyStrikeQuoteBasisEnum
		/// For 'CurrencyPair1PerCurrency2' see field description.
		/// For 'Currency1PerCurrency2' see field description.</remarks>
		[LxElementValueAttribute("strikeQuoteBasis", "http://www.fpml.org/FpML-5/reporting",LxValueType.Enum, XsdType.Enum,MinOccurs = 0, MaxOccurs = 1)]
		public DualCurrencyStrikeQuoteBasisEnumEnum? StrikeQuoteBasis {get;set;}


	}
    #endregion Complex Type Classes

    #region Complex Type Classes

	/// <summary>
	/// Definition of EarlyTerminationEvent complex type.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("EarlyTerminationEvent","http://www.fpml.org/FpML-5/reporting")]
	public class EarlyTerminationEventCt
	{
	 	
		/// <summary>Gets or sets id. </summary>
		/// <remarks>This is xsd type xsd:ID</remarks>
		[LxAttributeAttribute("id","",LxValueType.Value, XsdType.XsdID)]
		public string Id {get;set;}

		/// <summary>Gets or sets adjustedExerciseDate. 
		/// The adjusted date on which the notification of exercise occurred, and which determines the valuation date for the transaction.</summary>
		/// <remarks>This is xsd type xsd:date</remarks>
		[LxElementValueAttribute("adjustedExerciseDate", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdDate,MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? AdjustedExerciseDate {get;set;}

		/// <summary>Gets or sets adjustedEarlyTerminationDate. 
		/// The adjusted date on which the early termination of the transaction is scheduled to occur.</summary>
		/// <remarks>This is xsd type xsd:date</remarks>
		[LxElementValueAttribute("adjustedEarlyTerminationDate", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdDate,MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? AdjustedEarlyTerminationDate {get;set;}

		/// <summary>Gets or sets adjustedCashSettlementValuationDate. 
		/// The adjusted date on which the valuation will occur for calculating any cash settlement or other related payment.</summary>
		/// <remarks>This is xsd type xsd:date</remarks>
		[LxElementValueAttribute("adjustedCashSettlementValuationDate", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdDate,MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? AdjustedCashSettlementValuationDate {get;set;}

		/// <summary>Gets or sets adjustedCashSettlementPaymentDate. 
		/// The adjusted date on which any cash settlement payment amount determined in accordance with the cash settlement methods, is scheduled to be paid.</summary>
		/// <remarks>This is xsd type xsd:date</remarks>
		[LxElementValueAttribute("adjustedCashSettlementPaymentDate", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdDate,MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? AdjustedCashSettlementPaymentDate {get;set;}

		/// <summary>Gets or sets adjustedExerciseFeePaymentDate. 
		/// The adjusted date on which any exercise fee payment amount is scheduled to be paid.</summary>
		/// <remarks>This is xsd type xsd:date</remarks>
		[LxElementValueAttribute("adjustedExerciseFeePaymentDate", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdDate,MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? AdjustedExerciseFeePaymentDate {get;set;}


	}
    #endregion Complex Type Classes

    #region Complex Type Classes

	/// <summary>
	/// Definition of EarlyTerminationProvision complex type.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("EarlyTerminationProvision","http://www.fpml.org/FpML-5/reporting")]
	public class EarlyTerminationProvisionCt
	{
	 	
		/// <summary>Gets or sets id. </summary>
		/// <remarks>This is xsd type xsd:ID</remarks>
		[LxAttributeAttribute("id","",LxValueType.Value, XsdType.XsdID)]
		public string Id {get;set;}

		/// <summary>Gets or sets mandatoryEarlyTerminationDateTenor. 
		/// The duration of time during which early termination can occur.</summary>
		/// <remarks>This type is derived from Period</remarks>
		[LxElementCtAttribute("mandatoryEarlyTerminationDateTenor", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.PeriodCt MandatoryEarlyTerminationDateTenor {get;set;}

		/// <summary>Gets or sets mandatoryEarlyTermination. 
		/// The provisions that apply to a mandatory early termination.</summary>
		/// <remarks>This type is derived from MandatoryEarlyTermination</remarks>
		[LxElementCtAttribute("mandatoryEarlyTermination", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.MandatoryEarlyTerminationCt MandatoryEarlyTermination {get;set;}

		/// <summary>Gets or sets optionalEarlyTerminationParameters. 
		/// The exercise period during which an option for early termination can be exercised.</summary>
		/// <remarks>This type is derived from ExercisePeriod</remarks>
		[LxElementCtAttribute("optionalEarlyTerminationParameters", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.ExercisePeriodCt OptionalEarlyTerminationParameters {get;set;}

		/// <summary>Gets or sets optionalEarlyTermination. 
		/// The provisions that apply to an optional early termination.</summary>
		/// <remarks>This type is derived from OptionalEarlyTermination</remarks>
		[LxElementCtAttribute("optionalEarlyTermination", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.OptionalEarlyTerminationCt OptionalEarlyTermination {get;set;}


	}
    #endregion Complex Type Classes

    #region Complex Type Classes

	/// <summary>
	/// Definition of EEPParameters complex type.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("EEPParameters","http://www.fpml.org/FpML-5/reporting")]
	public class EEPParametersCt
	{
	 	
		/// <summary>Gets or sets eEPApplicable. </summary>
		/// <remarks>This is xsd type xsd:boolean</remarks>
		[LxElementValueAttribute("eEPApplicable", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdBoolean,MinOccurs = 0, MaxOccurs = 1)]
		public bool? EEPApplicable {get;set;}

		/// <summary>Gets or sets riskPeriod. </summary>
		/// <remarks>This type is derived from EEPRiskPeriod</remarks>
		[LxElementCtAttribute("riskPeriod", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.EEPRiskPeriodCt RiskPeriod {get;set;}

		/// <summary>Gets or sets equivalentApplicable. </summary>
		/// <remarks>This is xsd type xsd:boolean</remarks>
		[LxElementValueAttribute("equivalentApplicable", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdBoolean,MinOccurs = 0, MaxOccurs = 1)]
		public bool? EquivalentApplicable {get;set;}

		/// <summary>Gets or sets penaltyApplicable. </summary>
		/// <remarks>This is xsd type xsd:boolean</remarks>
		[LxElementValueAttribute("penaltyApplicable", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdBoolean,MinOccurs = 0, MaxOccurs = 1)]
		public bool? PenaltyApplicable {get;set;}


	}
    #endregion Complex Type Classes

    #region Complex Type Classes

	/// <summary>
	/// Definition of EEPRiskPeriod complex type.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("EEPRiskPeriod","http://www.fpml.org/FpML-5/reporting")]
	public class EEPRiskPeriodCt
	{
	 	
		/// <summary>Gets or sets startDate. </summary>
		/// <remarks>This is xsd type xsd:date</remarks>
		[LxElementValueAttribute("startDate", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdDate,MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? StartDate {get;set;}

		/// <summary>Gets or sets endDate. </summary>
		/// <remarks>This is xsd type xsd:date</remarks>
		[LxElementValueAttribute("endDate", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdDate,MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? EndDate {get;set;}


	}
    #endregion Complex Type Classes

    #region Complex Type Classes

	/// <summary>
	/// Definition of ElectricityDelivery complex type.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ElectricityDelivery","http://www.fpml.org/FpML-5/reporting")]
	public class ElectricityDeliveryCt
	{
	 	
		/// <summary>Gets or sets deliveryPoint. 
		/// The area or point at which the commodity is delivered.
		/// For instance "PJM East".</summary>
		/// <remarks>This type is derived from ElectricityDeliveryPoint</remarks>
		[LxElementCtAttribute("deliveryPoint", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.ElectricityDeliveryPointCt DeliveryPoint {get;set;}

		/// <summary>Gets or sets deliveryType. 
		/// Statement of the level of delivery guarantee by the seller.</summary>
		/// <remarks>This type is derived from ElectricityDeliveryType</remarks>
		[LxElementCtAttribute("deliveryType", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.ElectricityDeliveryTypeCt DeliveryType {get;set;}

		/// <summary>Gets or sets transmissionContingency. 
		/// Specification of whether or not the contract is contingent on security of the transmission network to be used for the underlying physical delivery.</summary>
		/// <remarks>This type is derived from ElectricityTransmissionContingency</remarks>
		[LxElementCtAttribute("transmissionContingency", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.ElectricityTransmissionContingencyCt TransmissionContingency {get;set;}

		/// <summary>Gets or sets interconnectionPoint. 
		/// A point of interconnection between two regional electricity grids.
		/// For example 'Eastern Interconnect' .</summary>
		/// <remarks>This type is derived from InterconnectionPoint</remarks>
		[LxElementCtAttribute("interconnectionPoint", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.InterconnectionPointCt InterconnectionPoint {get;set;}

		/// <summary>Gets or sets deliveryZone. 
		/// The area to which the commodity is delivered.
		/// For instance "Zone - NY A".</summary>
		/// <remarks>This type is derived from CommodityDeliveryPoint</remarks>
		[LxElementCtAttribute("deliveryZone", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.CommodityDeliveryPointCt DeliveryZone {get;set;}

		/// <summary>Gets or sets electingPartyReference. </summary>
		/// <remarks>This type is derived from PartyReference</remarks>
		[LxElementCtAttribute("electingPartyReference", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.PartyReferenceCt ElectingPartyReference {get;set;}


	}
    #endregion Complex Type Classes

    #region Complex Type Classes

	/// <summary>
	/// Definition of ElectricityDeliveryFirm complex type.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ElectricityDeliveryFirm","http://www.fpml.org/FpML-5/reporting")]
	public class ElectricityDeliveryFirmCt
	{
	 	
		/// <summary>Gets or sets forceMajeure. </summary>
		/// <remarks>This is xsd type xsd:boolean</remarks>
		[LxElementValueAttribute("forceMajeure", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdBoolean,MinOccurs = 0, MaxOccurs = 1)]
		public bool? ForceMajeure {get;set;}


	}
    #endregion Complex Type Classes

    #region Complex Type Classes

	/// <summary>
	/// Definition of ElectricityDeliveryPeriods complex type.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ElectricityDeliveryPeriods","http://www.fpml.org/FpML-5/reporting")]
	public class ElectricityDeliveryPeriodsCt:FpML55.Tns.CommodityDeliveryPeriodsCt
	{
		/// <summary>
		/// The body is empty because settlementPeriods is created by its initializer, so the list
		/// is never null and starts empty. The property has no setter. Add items to the existing
		/// list to produce repeated settlementPeriods elements. An empty list writes none of them,
		/// which MinOccurs = 0 allows, and there is no upper limit on the count. The members
		/// inherited from the commodity delivery periods base type are untouched here.
		/// </summary>
		public ElectricityDeliveryPeriodsCt()
		{
		}
	 	
		/// <summary>Gets the settlementPeriods collection .
		/// <remarks>This type is derived from SettlementPeriods</remarks></summary>
		[LxElementCtAttribute("settlementPeriods","http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<FpML55.Tns.SettlementPeriodsCt>	SettlementPeriods {get; } = new  List<FpML55.Tns.SettlementPeriodsCt>();


	}
    #endregion Complex Type Classes

    #region Complex Type Classes

	/// <summary>
	/// Definition of ElectricityDeliveryPoint complex type.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ElectricityDeliveryPoint","http://www.fpml.org/FpML-5/reporting")]
	public class ElectricityDeliveryPointCt
	{
	 	
		/// <summary>Gets or sets deliveryPointScheme. </summary>
		/// <remarks>This is xsd type xsd:anyURI</remarks>
		[LxAttributeAttribute("deliveryPointScheme","",LxValueType.Value, XsdType.XsdAnyURI)]
		public string DeliveryPointScheme {get;set;}

		/// <summary>Gets or sets value. </summary>
		/// <remarks>This is xsd derived type FpML:MeteredSystemPointId that is based on the xsd string type with the following restrictions.
		/// Maximum Length: 255</remarks>
		[LxValueAttribute(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
		public string Value {get;set;} = "";


	}
    #endregion Complex Type Classes

    #region Complex Type Classes

	/// <summary>
	/// Definition of ElectricityDeliverySystemFirm complex type.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ElectricityDeliverySystemFirm","http://www.fpml.org/FpML-5/reporting")]
	public class ElectricityDeliverySystemFirmCt
	{
	 	
		/// <summary>Gets or sets applicable. </summary>
		/// <remarks>This is xsd type xsd:boolean</remarks>
		[LxElementValueAttribute("applicable", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdBoolean,MinOccurs = 0, MaxOccurs = 1)]
		public bool? Applicable {get;set;}

		/// <summary>Gets or sets system. 
		/// For instance "Zone - NY A".
		/// from commodityDeliveryPoint.</summary>
		/// <remarks>This type is derived from CommodityDeliveryPoint</remarks>
		[LxElementCtAttribute("system", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.CommodityDeliveryPointCt System {get;set;}


	}
    #endregion Complex Type Classes

    #region Complex Type Classes

	/// <summary>
	/// Definition of ElectricityDeliveryType complex type.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ElectricityDeliveryType","http://www.fpml.org/FpML-5/reporting")]
	public class ElectricityDeliveryTypeCt
	{
	 	
		/// <summary>Gets or sets firm. </summary>
		/// <remarks>This type is derived from ElectricityDeliveryFirm</remarks>
		[LxElementCtAttribute("firm", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.ElectricityDeliveryFirmCt Firm {get;set;}

		/// <summary>Gets or sets nonFirm. </summary>
		/// <remarks>This is xsd type xsd:boolean</remarks>
		[LxElementValueAttribute("nonFirm", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdBoolean,MinOccurs = 0, MaxOccurs = 1)]
		public bool? NonFirm {get;set;}

		/// <summary>Gets or sets systemFirm. </summary>
		/// <remarks>This type is derived from ElectricityDeliverySystemFirm</remarks>
		[LxElementCtAttribute("systemFirm", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.ElectricityDeliverySystemFirmCt SystemFirm {get;set;}

		/// <summary>Gets or sets unitFirm. </summary>
		/// <remarks>This type is derived from ElectricityDeliveryUnitFirm</remarks>
		[LxElementCtAttribute("unitFirm", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.ElectricityDeliveryUnitFirmCt UnitFirm {get;set;}


	}
    #endregion Complex Type Classes

    #region Complex Type Classes

	/// <summary>
	/// Definition of ElectricityDeliveryUnitFirm complex type.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ElectricityDeliveryUnitFirm","http://www.fpml.org/FpML-5/reporting")]
	public class ElectricityDeliveryUnitFirmCt
	{
	 	
		/// <summary>Gets or sets applicable. </summary>
		/// <remarks>This is xsd type xsd:boolean</remarks>
		[LxElementValueAttribute("applicable", "http://www.fpml.org/FpML-5/reporting",LxValueType.Value, XsdType.XsdBoolean,MinOccurs = 0, MaxOccurs = 1)]
		public bool? Applicable {get;set;}

		/// <summary>Gets or sets generationAsset. 
		/// from commodityDeliveryPoint.
		/// For instance "HPO".</summary>
		/// <remarks>This type is derived from CommodityDeliveryPoint</remarks>
		[LxElementCtAttribute("generationAsset", "http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
		public FpML55.Tns.CommodityDeliveryPointCt GenerationAsset {get;set;}


	}
    #endregion Complex Type Classes

    #region Complex Type Classes

	/// <summary>
	/// Definition of ElectricityPhysicalDeliveryQuantity complex type.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ElectricityPhysicalDeliveryQuantity","http://www.fpml.org/FpML-5/reporting")]
	public class ElectricityPhysicalDeliveryQuantityCt:FpML55.Tns.CommodityNotionalQuantityCt
	{
		/// <summary>
		/// The body is empty because settlementPeriodsReferences is created by its initializer, so
		/// a new quantity always has an empty, non-null list. Each item becomes one
		/// settlementPeriodsReference element. An empty list writes none, and any number may be
		/// added. The list cannot be replaced because the property is get-only, so copying
		/// references from another quantity means adding items, not assigning the list. The
		/// notional quantity members come from the base type.
		/// </summary>
		public ElectricityPhysicalDeliveryQuantityCt()
		{
		}
	 	
		/// <summary>Gets the settlementPeriodsReferences collection .
		/// <remarks>This type is derived from SettlementPeriodsReference</remarks></summary>
		[LxElementCtAttribute("settlementPeriodsReference","http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<FpML55.Tns.SettlementPeriodsReferenceCt>	SettlementPeriodsReferences {get; } = new  List<FpML55.Tns.SettlementPeriodsReferenceCt>();


	}
    #endregion Complex Type Classes

    #region Complex Type Classes

	/// <summary>
	/// Definition of ElectricityPhysicalDeliveryQuantitySchedule complex type.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ElectricityPhysicalDeliveryQuantitySchedule","http://www.fpml.org/FpML-5/reporting")]
	public class ElectricityPhysicalDeliveryQuantityScheduleCt:FpML55.Tns.CommodityPhysicalQuantityScheduleCt
	{
		/// <summary>
		/// This mirrors the physical delivery quantity type. The settlementPeriodsReferences list
		/// is created by its initializer and starts empty and non-null. Each entry writes one
		/// settlementPeriodsReference element, and an empty list writes none. The property is
		/// get-only, so entries are managed through the existing list. The schedule members come
		/// from the commodity physical quantity schedule base type.
		/// </summary>
		public ElectricityPhysicalDeliveryQuantityScheduleCt()
		{
		}
	 	
		/// <summary>Gets the settlementPeriodsReferences collection .
		/// <remarks>This type is derived from SettlementPeriodsReference</remarks></summary>
		[LxElementCtAttribute("settlementPeriodsReference","http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<FpML55.Tns.SettlementPeriodsReferenceCt>	SettlementPeriodsReferences {get; } = new  List<FpML55.Tns.SettlementPeriodsReferenceCt>();


	}
    #endregion Complex Type Classes


}
