/*
 * Maps part of the FpML reporting XML schema onto plain C# classes, one class per complex type,
 * with no methods or logic of their own. Each property's attribute records the XML element or
 * attribute name, its namespace, the value kind and the allowed number of occurrences. Single
 * optional values are nullable or reference-typed properties that stay null until set. Repeating
 * elements are get-only lists that exist from construction. Classes nest by typing properties with
 * one another, for example notification message to header, and oil leg to delivery to pipeline
 * delivery.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
	using System.Collections.Generic;
	using System.ComponentModel;

	using IxlaVel.XmlObjects;
	using IxlaVel.XmlObjects.Attribution;

	/// <summary>
	/// Complex Type Definition for http://www.fpml.org/FpML-5/reporting:NotificationMessageCt
	/// </summary>
	[LxSimpleComplexTypeDefinition("NotificationMessage", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
	public abstract class NotificationMessageCt : IxlaVel.XmlObjects.FpML55.Tns.MessageCt
	{
		/// <summary>
		/// Typed as NotificationMessageHeaderCt, declared below, so a notification's header adds
		/// reply, routing, timestamp and signature fields on top of what MessageHeaderCt holds.
		/// MinOccurs 0 means the header may be absent, and the property then stays null.
		/// </summary>
		[LxElementCt("header", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.NotificationMessageHeaderCt Header { get; set; }

		/// <summary>
		/// The parentCorrelationId and correlationId elements share the CorrelationIdCt type but
		/// are separate optional properties. Either, both or neither may be set.
		/// </summary>
		[LxElementCt("parentCorrelationId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.CorrelationIdCt ParentCorrelationId { get; set; }

		[LxElementCt("correlationId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.CorrelationIdCt CorrelationId { get; set; }

		/// <summary>
		/// BigInteger is used because xsd:nonNegativeInteger has no upper bound. A value of 10^20,
		/// which is above ulong.MaxValue, still fits. The nullable wrapper keeps an unset number
		/// distinct from 0.
		/// </summary>
		[LxElementValue("sequenceNumber", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdNonNegativeInteger, MinOccurs = 0, MaxOccurs = 1)]
		public System.Numerics.BigInteger? SequenceNumber { get; set; }

		/// <summary>
		/// MaxOccurs int.MaxValue marks a repeating element. The list has no setter and is created
		/// by the initializer, so it is never null and callers fill it with Add. An empty list
		/// means zero validation elements.
		/// </summary>
		[LxElementCt("validation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<IxlaVel.XmlObjects.FpML55.Tns.ValidationCt> Validations { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.ValidationCt>();

		/// <summary>
		/// Same repeating pattern as the validation list: each entry stands for one onBehalfOf
		/// element, kept in list order.
		/// </summary>
		[LxElementCt("onBehalfOf", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<IxlaVel.XmlObjects.FpML55.Tns.OnBehalfOfCt> OnBehalfOfs { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.OnBehalfOfCt>();

	
	}


	/// <summary>
	/// Complex Type Definition for http://www.fpml.org/FpML-5/reporting:NotificationMessageHeaderCt
	/// </summary>
	/// <remarks>
	/// Header for top level notification messages.
	/// </remarks>
	[LxSimpleComplexTypeDefinition("NotificationMessageHeader", "http://www.fpml.org/FpML-5/reporting")]
	public class NotificationMessageHeaderCt : IxlaVel.XmlObjects.FpML55.Tns.MessageHeaderCt
	{
		/// <summary>
		/// A single optional inReplyTo element, held as a MessageIdCt, which is null until set.
		/// </summary>
		[LxElementCt("inReplyTo", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.MessageIdCt InReplyTo { get; set; }

		/// <summary>
		/// The sendTo and copyTo elements share the MessageAddressCt type but live in separate
		/// lists. This keeps recipients of each kind apart, and each list keeps its own insertion
		/// order.
		/// </summary>
		[LxElementCt("sendTo", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<IxlaVel.XmlObjects.FpML55.Tns.MessageAddressCt> SendTos { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.MessageAddressCt>();

		[LxElementCt("copyTo", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<IxlaVel.XmlObjects.FpML55.Tns.MessageAddressCt> CopyTos { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.MessageAddressCt>();

		/// <summary>
		/// sentBy is a single MessageAddressCt, unlike the repeating sendTo and copyTo lists above.
		/// </summary>
		[LxElementCt("sentBy", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.MessageAddressCt SentBy { get; set; }

		/// <summary>
		/// XsdDateTime marks a value with both date and time. The date-only fields in
		/// NotionalStepRuleCt and ObservationScheduleCt use the same LxDateTime type but declare
		/// XsdDate instead.
		/// </summary>
		[LxElementValue("creationTimestamp", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDateTime, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? CreationTimestamp { get; set; }

		/// <summary>
		/// Repeating partyMessageInformation elements. The list is get-only and created at
		/// construction, so it is empty rather than null when none are present.
		/// </summary>
		[LxElementCt("partyMessageInformation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<IxlaVel.XmlObjects.FpML55.Tns.PartyMessageInformationCt> PartyMessageInformations { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.PartyMessageInformationCt>();

		/// <summary>
		/// Also XsdDateTime. Nothing in this class checks expiryTimestamp against
		/// creationTimestamp, so any ordering between the two is up to the caller.
		/// </summary>
		[LxElementValue("expiryTimestamp", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDateTime, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? ExpiryTimestamp { get; set; }

		/// <summary>
		/// A single optional implementationSpecification element.
		/// </summary>
		[LxElementCt("implementationSpecification", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.ImplementationSpecificationCt ImplementationSpecification { get; set; }

		/// <summary>
		/// This is the only element here declared in the W3C XML Signature namespace rather than
		/// the reporting namespace, and its type comes from the Ds namespace. Any number of
		/// signatures may be held.
		/// </summary>
		[LxElementCt("Signature", "http://www.w3.org/2000/09/xmldsig#", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<IxlaVel.XmlObjects.FpML55.Ds.SignatureTypeCt> Signatures { get; } = new List<IxlaVel.XmlObjects.FpML55.Ds.SignatureTypeCt>();

	
	}

	/// <summary>
	/// Complex Type Definition for http://www.fpml.org/FpML-5/reporting:NotifyingPartyCt
	/// </summary>
	[LxSimpleComplexTypeDefinition("NotifyingParty", "http://www.fpml.org/FpML-5/reporting")]
	public class NotifyingPartyCt
	{
		/// <summary>
		/// The buyer and seller references are both optional PartyReferenceCt values, so a
		/// notifying party may name one side, both sides or neither.
		/// </summary>
		[LxElementCt("buyerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.PartyReferenceCt BuyerPartyReference { get; set; }

		[LxElementCt("sellerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.PartyReferenceCt SellerPartyReference { get; set; }

	
	}

	/// <summary>
	/// Complex Type Definition for http://www.fpml.org/FpML-5/reporting:NotionalAmountCt
	/// </summary>
	[LxSimpleComplexTypeDefinition("NotionalAmount", "http://www.fpml.org/FpML-5/reporting")]
	public class NotionalAmountCt : IxlaVel.XmlObjects.FpML55.Tns.NonNegativeMoneyCt
	{
	
	}

	/// <summary>
	/// Complex Type Definition for http://www.fpml.org/FpML-5/reporting:NotionalAmountReferenceCt
	/// </summary>
	[LxSimpleComplexTypeDefinition("NotionalAmountReference", "http://www.fpml.org/FpML-5/reporting")]
	public class NotionalAmountReferenceCt : IxlaVel.XmlObjects.FpML55.Tns.ReferenceCt
	{
		/// <summary>
		/// The empty namespace argument makes href an unqualified attribute, and XsdIDREF means its
		/// value names the id of another element. The attribute is Required, and the initializer
		/// gives it a non-null string from construction.
		/// </summary>
		[LxAttribute("href", "", LxValueType.Value, XsdType.XsdIDREF, Required = true)]
		public string Href { get; set; } = "";

	
	}

	/// <summary>
	/// Complex Type Definition for http://www.fpml.org/FpML-5/reporting:NotionalCt
	/// </summary>
	/// <remarks>
	/// Defines the notional amount of the swap stream. In general, a swap stream will have a notional amount.
	/// A notional amount may have a straight forward price, e.g. Price expressed as a currency, or
	/// be structured and/or have aqn amortization schedule associated with it.
	/// </remarks>
	[LxSimpleComplexTypeDefinition("Notional", "http://www.fpml.org/FpML-5/reporting")]
	public class NotionalCt
	{
		/// <summary>
		/// An XsdID attribute without Required and without an initializer, so it is null until set.
		/// An IDREF attribute such as an href elsewhere can name this value.
		/// </summary>
		[LxAttribute("id", "", LxValueType.Value, XsdType.XsdID)]
		public string Id { get; set; }

		/// <summary>
		/// Both notional forms, the step schedule and the step parameters, are optional properties.
		/// NotionalStepParameters uses NotionalStepRuleCt, declared below.
		/// </summary>
		[LxElementCt("notionalStepSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.NonNegativeAmountScheduleCt NotionalStepSchedule { get; set; }

		[LxElementCt("notionalStepParameters", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.NotionalStepRuleCt NotionalStepParameters { get; set; }

	
	}

	/// <summary>
	/// Complex Type Definition for http://www.fpml.org/FpML-5/reporting:NotionalReferenceCt
	/// </summary>
	[LxSimpleComplexTypeDefinition("NotionalReference", "http://www.fpml.org/FpML-5/reporting")]
	public class NotionalReferenceCt : IxlaVel.XmlObjects.FpML55.Tns.ReferenceCt
	{
		/// <summary>
		/// The same required unqualified IDREF href as in NotionalAmountReferenceCt, again non-null
		/// from construction.
		/// </summary>
		[LxAttribute("href", "", LxValueType.Value, XsdType.XsdIDREF, Required = true)]
		public string Href { get; set; } = "";

	
	}

	/// <summary>
	/// Complex Type Definition for http://www.fpml.org/FpML-5/reporting:NotionalStepRuleCt
	/// </summary>
	[LxSimpleComplexTypeDefinition("NotionalStepRule", "http://www.fpml.org/FpML-5/reporting")]
	public class NotionalStepRuleCt
	{
		/// <summary>
		/// An optional reference typed CalculationPeriodDatesReferenceCt.
		/// </summary>
		[LxElementCt("calculationPeriodDatesReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.CalculationPeriodDatesReferenceCt CalculationPeriodDatesReference { get; set; }

		/// <summary>
		/// Typed PeriodCt, the same base that OffsetCt extends below.
		/// </summary>
		[LxElementCt("stepFrequency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.PeriodCt StepFrequency { get; set; }

		/// <summary>
		/// Both step dates are date-only (XsdDate) and nullable, and no check here ties first to
		/// last.
		/// </summary>
		[LxElementValue("firstNotionalStepDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? FirstNotionalStepDate { get; set; }

		[LxElementValue("lastNotionalStepDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? LastNotionalStepDate { get; set; }

		/// <summary>
		/// The amount and the rate are both XsdDecimal held as nullable BigDecimal, and both are
		/// optional.
		/// </summary>
		[LxElementValue("notionalStepAmount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? NotionalStepAmount { get; set; }

		[LxElementValue("notionalStepRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? NotionalStepRate { get; set; }

		/// <summary>
		/// LxValueType.Enum with XsdToken marks a token in the XML that is held as a
		/// StepRelativeToEnumEnum value. The nullable wrapper leaves it null until set.
		/// </summary>
		[LxElementValue("stepRelativeTo", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.XsdToken, MinOccurs = 0, MaxOccurs = 1)]
		public Tns.StepRelativeToEnumEnum? StepRelativeTo { get; set; }

	
	}

	/// <summary>
	/// Complex Type Definition for http://www.fpml.org/FpML-5/reporting:NumberOfOptionsReferenceCt
	/// </summary>
	[LxSimpleComplexTypeDefinition("NumberOfOptionsReference", "http://www.fpml.org/FpML-5/reporting")]
	public class NumberOfOptionsReferenceCt : IxlaVel.XmlObjects.FpML55.Tns.ReferenceCt
	{
		/// <summary>
		/// A required unqualified IDREF href, the same pattern as the other reference classes in
		/// this file.
		/// </summary>
		[LxAttribute("href", "", LxValueType.Value, XsdType.XsdIDREF, Required = true)]
		public string Href { get; set; } = "";

	
	}

	/// <summary>
	/// Complex Type Definition for http://www.fpml.org/FpML-5/reporting:NumberOfUnitsReferenceCt
	/// </summary>
	[LxSimpleComplexTypeDefinition("NumberOfUnitsReference", "http://www.fpml.org/FpML-5/reporting")]
	public class NumberOfUnitsReferenceCt : IxlaVel.XmlObjects.FpML55.Tns.ReferenceCt
	{
		/// <summary>
		/// A required unqualified IDREF href, again initialized so it is never null at
		/// construction.
		/// </summary>
		[LxAttribute("href", "", LxValueType.Value, XsdType.XsdIDREF, Required = true)]
		public string Href { get; set; } = "";

	
	}

	/// <summary>
	/// Complex Type Definition for http://www.fpml.org/FpML-5/reporting:ObligationAccelerationEventCt
	/// </summary>
	[LxSimpleComplexTypeDefinition("ObligationAccelerationEvent", "http://www.fpml.org/FpML-5/reporting")]
	public class ObligationAccelerationEventCt : IxlaVel.XmlObjects.FpML55.Tns.CreditEventCt
	{
	
	}

	/// <summary>
	/// Complex Type Definition for http://www.fpml.org/FpML-5/reporting:ObligationDefaultEventCt
	/// </summary>
	[LxSimpleComplexTypeDefinition("ObligationDefaultEvent", "http://www.fpml.org/FpML-5/reporting")]
	public class ObligationDefaultEventCt : IxlaVel.XmlObjects.FpML55.Tns.CreditEventCt
	{
	
	}

	/// <summary>
	/// Complex Type Definition for http://www.fpml.org/FpML-5/reporting:ObligationsCt
	/// </summary>
	[LxSimpleComplexTypeDefinition("Obligations", "http://www.fpml.org/FpML-5/reporting")]
	public class ObligationsCt
	{
		/// <summary>
		/// An optional category held as a nullable enum.
		/// </summary>
		[LxElementValue("category", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.XsdToken, MinOccurs = 0, MaxOccurs = 1)]
		public Tns.ObligationCategoryEnumEnum? Category { get; set; }

		/// <summary>
		/// Each XsdBoolean flag in this class is bool?, giving three states: null for not set,
		/// which is distinct from false.
		/// </summary>
		[LxElementValue("notSubordinated", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? NotSubordinated { get; set; }

		/// <summary>
		/// specifiedCurrency and notDomesticCurrency are complex elements typed SpecifiedCurrencyCt
		/// and NotDomesticCurrencyCt, unlike the bool? flags around them.
		/// </summary>
		[LxElementCt("specifiedCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.SpecifiedCurrencyCt SpecifiedCurrency { get; set; }

		[LxElementValue("notSovereignLender", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? NotSovereignLender { get; set; }

		[LxElementCt("notDomesticCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.NotDomesticCurrencyCt NotDomesticCurrency { get; set; }

		[LxElementValue("notDomesticLaw", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? NotDomesticLaw { get; set; }

		[LxElementValue("listed", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? Listed { get; set; }

		[LxElementValue("notDomesticIssuance", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? NotDomesticIssuance { get; set; }

		[LxElementValue("fullFaithAndCreditObLiability", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? FullFaithAndCreditObLiability { get; set; }

		[LxElementValue("generalFundObligationLiability", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? GeneralFundObligationLiability { get; set; }

		[LxElementValue("revenueObligationLiability", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? RevenueObligationLiability { get; set; }

		[LxElementValue("notContingent", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? NotContingent { get; set; }

		/// <summary>
		/// XsdNormalizedString values are held as plain strings. They are null until set, and no
		/// normalization is done in this class.
		/// </summary>
		[LxElementValue("excluded", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdNormalizedString, MinOccurs = 0, MaxOccurs = 1)]
		public string Excluded { get; set; }

		[LxElementValue("othReferenceEntityObligations", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdNormalizedString, MinOccurs = 0, MaxOccurs = 1)]
		public string OthReferenceEntityObligations { get; set; }

		/// <summary>
		/// An optional LienCt element.
		/// </summary>
		[LxElementCt("designatedPriority", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.LienCt DesignatedPriority { get; set; }

		/// <summary>
		/// The last three flags follow the same three-state bool? pattern as the ones above.
		/// </summary>
		[LxElementValue("cashSettlementOnly", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? CashSettlementOnly { get; set; }

		[LxElementValue("deliveryOfCommitments", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? DeliveryOfCommitments { get; set; }

		[LxElementValue("continuity", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? Continuity { get; set; }

	
	}

	/// <summary>
	/// Complex Type Definition for http://www.fpml.org/FpML-5/reporting:ObservationScheduleCt
	/// </summary>
	[LxSimpleComplexTypeDefinition("ObservationSchedule", "http://www.fpml.org/FpML-5/reporting")]
	public class ObservationScheduleCt
	{
		/// <summary>
		/// Both dates are date-only (XsdDate) and nullable, and nothing here requires startDate to
		/// precede endDate.
		/// </summary>
		[LxElementValue("startDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? StartDate { get; set; }

		[LxElementValue("endDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? EndDate { get; set; }

		/// <summary>
		/// A single optional FrequencyCt element.
		/// </summary>
		[LxElementCt("observationPeriodFrequency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.FrequencyCt ObservationPeriodFrequency { get; set; }

	
	}

	/// <summary>
	/// Complex Type Definition for http://www.fpml.org/FpML-5/reporting:OffsetCt
	/// </summary>
	[LxSimpleComplexTypeDefinition("Offset", "http://www.fpml.org/FpML-5/reporting")]
	public class OffsetCt : IxlaVel.XmlObjects.FpML55.Tns.PeriodCt
	{
		/// <summary>
		/// OffsetCt is a PeriodCt with an optional day type added, so an offset carries every
		/// period field plus this enum.
		/// </summary>
		[LxElementValue("dayType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.XsdToken, MinOccurs = 0, MaxOccurs = 1)]
		public Tns.DayTypeEnumEnum? DayType { get; set; }

	
	}

	/// <summary>
	/// Complex Type Definition for http://www.fpml.org/FpML-5/reporting:OffsetPrevailingTimeCt
	/// </summary>
	[LxSimpleComplexTypeDefinition("OffsetPrevailingTime", "http://www.fpml.org/FpML-5/reporting")]
	public class OffsetPrevailingTimeCt
	{
		/// <summary>
		/// Combines a PrevailingTimeCt with the OffsetCt declared above, and both parts are
		/// optional.
		/// </summary>
		[LxElementCt("time", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.PrevailingTimeCt Time { get; set; }

		[LxElementCt("offset", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.OffsetCt Offset { get; set; }

	
	}

	/// <summary>
	/// Complex Type Definition for http://www.fpml.org/FpML-5/reporting:OilDeliveryCt
	/// </summary>
	[LxSimpleComplexTypeDefinition("OilDelivery", "http://www.fpml.org/FpML-5/reporting")]
	public class OilDeliveryCt
	{
		/// <summary>
		/// pipeline uses OilPipelineDeliveryCt, declared below. transfer is a separate optional
		/// OilTransferDeliveryCt.
		/// </summary>
		[LxElementCt("pipeline", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.OilPipelineDeliveryCt Pipeline { get; set; }

		[LxElementCt("transfer", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.OilTransferDeliveryCt Transfer { get; set; }

		/// <summary>
		/// An optional PartyReferenceCt element named importerOfRecord.
		/// </summary>
		[LxElementCt("importerOfRecord", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.PartyReferenceCt ImporterOfRecord { get; set; }

		/// <summary>
		/// absoluteTolerance and percentageTolerance are separate optional properties of different
		/// types.
		/// </summary>
		[LxElementCt("absoluteTolerance", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.AbsoluteToleranceCt AbsoluteTolerance { get; set; }

		[LxElementCt("percentageTolerance", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.PercentageToleranceCt PercentageTolerance { get; set; }

	
	}

	/// <summary>
	/// Complex Type Definition for http://www.fpml.org/FpML-5/reporting:OilPhysicalLegCt
	/// </summary>
	[LxSimpleComplexTypeDefinition("OilPhysicalLeg", "http://www.fpml.org/FpML-5/reporting")]
	public class OilPhysicalLegCt : IxlaVel.XmlObjects.FpML55.Tns.PhysicalSwapLegCt
	{
		/// <summary>
		/// The leg extends PhysicalSwapLegCt. Its deliveryConditions use OilDeliveryCt and its oil
		/// uses OilProductCt, both declared in this namespace.
		/// </summary>
		[LxElementCt("deliveryPeriods", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.CommodityDeliveryPeriodsCt DeliveryPeriods { get; set; }

		/// <summary>
		/// Typed OilProductCt, which holds a product type and a grade.
		/// </summary>
		[LxElementCt("oil", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.OilProductCt Oil { get; set; }

		/// <summary>
		/// Typed OilDeliveryCt, so the chain from leg to delivery conditions to pipeline leads to
		/// OilPipelineDeliveryCt.
		/// </summary>
		[LxElementCt("deliveryConditions", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.OilDeliveryCt DeliveryConditions { get; set; }

		/// <summary>
		/// An optional CommodityPhysicalQuantityCt element.
		/// </summary>
		[LxElementCt("deliveryQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.CommodityPhysicalQuantityCt DeliveryQuantity { get; set; }

	
	}

	/// <summary>
	/// Complex Type Definition for http://www.fpml.org/FpML-5/reporting:OilPipelineDeliveryCt
	/// </summary>
	[LxSimpleComplexTypeDefinition("OilPipelineDelivery", "http://www.fpml.org/FpML-5/reporting")]
	public class OilPipelineDeliveryCt
	{
		/// <summary>
		/// An optional CommodityPipelineCt element.
		/// </summary>
		[LxElementCt("pipelineName", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.CommodityPipelineCt PipelineName { get; set; }

		/// <summary>
		/// The withdrawal and entry points share the CommodityDeliveryPointCt type but are separate
		/// optional properties.
		/// </summary>
		[LxElementCt("withdrawalPoint", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.CommodityDeliveryPointCt WithdrawalPoint { get; set; }

		[LxElementCt("entryPoint", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.CommodityDeliveryPointCt EntryPoint { get; set; }

		/// <summary>
		/// A bool? where null means not set, which is distinct from false.
		/// </summary>
		[LxElementValue("deliverableByBarge", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? DeliverableByBarge { get; set; }

		/// <summary>
		/// An optional CommodityDeliveryRiskCt element.
		/// </summary>
		[LxElementCt("risk", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.CommodityDeliveryRiskCt Risk { get; set; }

		/// <summary>
		/// Repeating cycle elements in a get-only list that is created at construction, so it is
		/// empty rather than null when there are none.
		/// </summary>
		[LxElementCt("cycle", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<IxlaVel.XmlObjects.FpML55.Tns.CommodityPipelineCycleCt> Cycles { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.CommodityPipelineCycleCt>();

	
	}

	/// <summary>
	/// Complex Type Definition for http://www.fpml.org/FpML-5/reporting:OilProductCt
	/// </summary>
	[LxSimpleComplexTypeDefinition("OilProduct", "http://www.fpml.org/FpML-5/reporting")]
	public class OilProductCt
	{
		/// <summary>
		/// The type and grade elements are both optional and independent of each other.
		/// </summary>
		[LxElementCt("type", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.OilProductTypeCt Type { get; set; }

		/// <summary>
		/// An optional CommodityProductGradeCt element.
		/// </summary>
		[LxElementCt("grade", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IxlaVel.XmlObjects.FpML55.Tns.CommodityProductGradeCt Grade { get; set; }

	
	}

}
