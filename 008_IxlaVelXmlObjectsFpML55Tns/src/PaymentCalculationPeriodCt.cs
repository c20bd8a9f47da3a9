namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>
	/// This class represents the FpML 5, version 5-5, (FpML-5-5) schema complex type: PaymentCalculationPeriod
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
	/// <item><see cref="Href"/></item>
	/// </list>
	/// <h3>Remarks</h3>
	/// <p>
	/// A document instance of this type contains the following elements.</p>
	/// <list type="bullet">
	/// <item><see cref="UnadjustedPaymentDate"/>, <see cref="AdjustedPaymentDate"/>, <see cref="FixedPaymentAmount"/>, <see cref="DiscountFactor"/>, 
	/// <see cref="ForecastPaymentAmount"/>, <see cref="PresentValueAmount"/>, <see cref="CalculationPeriods"/></item>
	/// </list>
	/// </remarks>
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute(
		 "PaymentCalculationPeriod"
		, "http://www.fpml.org/FpML-5/reporting"
	)]
	public class PaymentCalculationPeriodCt : global::IxlaVel.XmlObjects.FpML55.Tns.PaymentBaseCt
	{
		/// <summary>
		/// XsdType.IDREFXsd means href must equal the id of some element in the same document. It
		/// sits beside the inherited Id, so an instance can carry either or both.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxAttributeAttribute(
			"href"
			, ""
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.IDREFXsd
		)]
		public string? Href { get; set; }

		/// <summary>
		/// XsdType.Date is held as LxDateTime so the date-only form is written without a time part.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute(
			 "unadjustedPaymentDate"
			, "http://www.fpml.org/FpML-5/reporting"
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.Date
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public LxDateTime? UnadjustedPaymentDate { get; set; }

		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute(
			 "adjustedPaymentDate"
			, "http://www.fpml.org/FpML-5/reporting"
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.Date
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public LxDateTime? AdjustedPaymentDate { get; set; }

		/// <summary>
		/// Optional exact decimal; when absent, the payment may instead be given by
		/// ForecastPaymentAmount, which is a Money element with a currency.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute(
			 "fixedPaymentAmount"
			, "http://www.fpml.org/FpML-5/reporting"
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.DecimalXsd
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public BigDecimal? FixedPaymentAmount { get; set; }

		/// <summary>
		/// The discount factor is a bare decimal with no currency, so no range check applies here.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute(
			 "discountFactor"
			, "http://www.fpml.org/FpML-5/reporting"
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.DecimalXsd
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public BigDecimal? DiscountFactor { get; set; }

		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "forecastPaymentAmount"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.MoneyCt? ForecastPaymentAmount { get; set; }

		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "presentValueAmount"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.MoneyCt? PresentValueAmount { get; set; }

		/// <summary>
		/// Zero or more calculation periods; the list is fixed per instance and its order is the
		/// output order.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "calculationPeriod"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 2147483647
		)]
		public global::System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.CalculationPeriodCt> CalculationPeriods { get; } = new global::System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.CalculationPeriodCt>();
	}
}
