/*
 * Describes the average-price leg of a commodity swap as an object mapped to XML in the FpML
 * reporting namespace, adding its own elements to those it inherits from CommoditySwapLegCt. An
 * attribute ties each property to one element name and namespace. Every element is optional and
 * occurs at most once, so each property is nullable and a null value matches an element that may
 * be absent.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

	[LxSimpleComplexTypeDefinition("AveragePriceLeg", "http://www.fpml.org/FpML-5/reporting")]
	public class AveragePriceLegCt : CommoditySwapLegCt
	{
		/// <summary>
		/// Payer and receiver are each given by a party reference plus an optional account
		/// reference, and the four properties are independent, so any one can be set alone.
		/// </summary>
		[LxElementCt("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt? PayerPartyReference { get; set; }

		[LxElementCt("payerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AccountReferenceCt? PayerAccountReference { get; set; }

		[LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt? ReceiverPartyReference { get; set; }

		[LxElementCt("receiverAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AccountReferenceCt? ReceiverAccountReference { get; set; }

		/// <summary>
		/// CalculationDates and CalculationPeriods share the AdjustableDatesCt type and differ only
		/// in the element name they map to.
		/// </summary>
		[LxElementCt("calculationDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AdjustableDatesCt? CalculationDates { get; set; }

		[LxElementCt("calculationPeriods", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AdjustableDatesCt? CalculationPeriods { get; set; }

		[LxElementCt("calculationPeriodsSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CommodityCalculationPeriodsScheduleCt? CalculationPeriodsSchedule { get; set; }

		/// <summary>
		/// The three reference properties below point at calculation periods described elsewhere
		/// instead of repeating them; nothing in this class stops one of them being set alongside
		/// the inline schedule above.
		/// </summary>
		[LxElementCt("calculationPeriodsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CalculationPeriodsReferenceCt? CalculationPeriodsReference { get; set; }

		[LxElementCt("calculationPeriodsScheduleReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CalculationPeriodsScheduleReferenceCt? CalculationPeriodsScheduleReference { get; set; }

		[LxElementCt("calculationPeriodsDatesReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CalculationPeriodsDatesReferenceCt? CalculationPeriodsDatesReference { get; set; }

		[LxElementCt("commodity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CommodityCt? Commodity { get; set; }

		[LxElementCt("quantityReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public QuantityReferenceCt? QuantityReference { get; set; }

		[LxElementCt("pricingStartDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AdjustableDateCt? PricingStartDate { get; set; }

		/// <summary>
		/// The calculation reuses the floating-leg calculation type, while the payment dates come
		/// either as relative dates or as the combined adjustable-or-relative form below.
		/// </summary>
		[LxElementCt("calculation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public FloatingLegCalculationCt? Calculation { get; set; }

		[LxElementCt("relativePaymentDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CommodityRelativePaymentDatesCt? RelativePaymentDates { get; set; }

		[LxElementCt("paymentDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AdjustableDatesOrRelativeDateOffsetCt? PaymentDates { get; set; }

		/// <summary>
		/// Unlike its neighbours this is a plain boolean written as xs:boolean text, not a nested
		/// complex type; null leaves the choice unset.
		/// </summary>
		[LxElementValue("masterAgreementPaymentDates", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? MasterAgreementPaymentDates { get; set; }
	}
}
