namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>
	/// This class represents the FpML 5, version 5-5, (FpML-5-5) schema complex type: PaymentDates. A specification of an FpML Payment schedule.
	/// </summary>
	/// <remarks>
	/// <h3>Schema Definition</h3>
	/// <p>This class was generated from the FpML-5-5 schema from the following location: </p>
	/// <p>
	///  <a href="http://www.fpml.org/FpML-5/reporting/FpML-5-5-5-reporting.xsd"> http://www.fpml.org/FpML-5/reporting/FpML-5-5-5-reporting.xsd </a>
	/// </p>
	/// <h3>Remarks</h3>
	/// <p>
	/// A document instance of this type contains one or more of the following attributes.</p>
	/// <list type="bullet">
	/// <item><see cref="Id"/></item>
	/// </list>
	/// <h3>Remarks</h3>
	/// <p>
	/// A document instance of this type contains the following elements.</p>
	/// <list type="bullet">
	/// <item><see cref="CalculationPeriodDatesReference"/>, <see cref="ResetDatesReference"/>, <see cref="ValuationDatesReference"/>, 
	/// <see cref="PaymentFrequency"/>, <see cref="FirstPaymentDate"/>, <see cref="LastRegularPaymentDate"/>, <see cref="PayRelativeTo"/>, 
	/// <see cref="PaymentDaysOffset"/>, <see cref="PaymentDatesAdjustments"/></item>
	/// </list>
	/// </remarks>
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute(
		 "PaymentDates"
		, "http://www.fpml.org/FpML-5/reporting"
	)]
	public class PaymentDatesCt
	{
		/// <summary>
		/// Unique document ID that PaymentDatesReferenceCt.Href can point to.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxAttributeAttribute(
			"id"
			, ""
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.IDXsd
		)]
		public string? Id { get; set; }

		/// <summary>
		/// The three date references are independent optional IDREF holders; this class does not
		/// check that more than one is set.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "calculationPeriodDatesReference"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.CalculationPeriodDatesReferenceCt? CalculationPeriodDatesReference { get; set; }

		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "resetDatesReference"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.ResetDatesReferenceCt? ResetDatesReference { get; set; }

		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "valuationDatesReference"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.ValuationDatesReferenceCt? ValuationDatesReference { get; set; }

		/// <summary>
		/// When PaymentFrequency is absent, nothing here derives one.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "paymentFrequency"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.FrequencyCt? PaymentFrequency { get; set; }

		/// <summary>
		/// Date-only values; this class does not check that FirstPaymentDate comes before
		/// LastRegularPaymentDate.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute(
			 "firstPaymentDate"
			, "http://www.fpml.org/FpML-5/reporting"
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.Date
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public LxDateTime? FirstPaymentDate { get; set; }

		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute(
			 "lastRegularPaymentDate"
			, "http://www.fpml.org/FpML-5/reporting"
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.Date
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public LxDateTime? LastRegularPaymentDate { get; set; }

		/// <summary>
		/// LxValueType.Enum binds the text to PayRelativeToEnumEnum, so text outside the enum
		/// cannot be bound; null leaves the element out.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute(
			 "payRelativeTo"
			, "http://www.fpml.org/FpML-5/reporting"
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Enum
			, global::IxlaVel.XmlObjects.Attribution.XsdType.PayRelativeToEnum
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.PayRelativeToEnumEnum? PayRelativeTo { get; set; }

		/// <summary>
		/// Optional offset from the date chosen by PayRelativeTo.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "paymentDaysOffset"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.OffsetCt? PaymentDaysOffset { get; set; }

		/// <summary>
		/// Business day rules applied to the generated payment dates.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "paymentDatesAdjustments"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.BusinessDayAdjustmentsCt? PaymentDatesAdjustments { get; set; }
	}
}
