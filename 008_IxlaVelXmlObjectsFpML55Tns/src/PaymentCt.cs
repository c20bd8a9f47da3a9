namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>
	/// This class represents the FpML 5, version 5-5, (FpML-5-5) schema complex type: Payment. A cash payment.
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
	/// <item><see cref="PayerPartyReference"/>, <see cref="PayerAccountReference"/>, <see cref="ReceiverPartyReference"/>, 
	/// <see cref="ReceiverAccountReference"/>, <see cref="PaymentAmount"/>, <see cref="PaymentDate"/>, <see cref="PaymentType"/>, 
	/// <see cref="SettlementInformation"/>, <see cref="DiscountFactor"/>, <see cref="PresentValueAmount"/></item>
	/// </list>
	/// </remarks>
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute(
		 "Payment"
		, "http://www.fpml.org/FpML-5/reporting"
	)]
	public class PaymentCt : global::IxlaVel.XmlObjects.FpML55.Tns.PaymentBaseCt
	{
		/// <summary>
		/// An IDREF to another element's id, unqualified like the inherited Id attribute.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxAttributeAttribute(
			"href"
			, ""
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.IDREFXsd
		)]
		public string? Href { get; set; }

		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "payerPartyReference"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.PartyReferenceCt? PayerPartyReference { get; set; }

		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "payerAccountReference"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.AccountReferenceCt? PayerAccountReference { get; set; }

		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "receiverPartyReference"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.PartyReferenceCt? ReceiverPartyReference { get; set; }

		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "receiverAccountReference"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.AccountReferenceCt? ReceiverAccountReference { get; set; }

		/// <summary>
		/// NonNegativeMoneyCt, unlike the MoneyCt used for PresentValueAmount, which keeps the
		/// amount type distinct; the sign of the payment comes from the payer and receiver
		/// references, not from the amount.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "paymentAmount"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.NonNegativeMoneyCt? PaymentAmount { get; set; }

		/// <summary>
		/// The date may be given already adjusted or as an adjustable date, unlike
		/// PaymentBaseExtendedCt, which allows a relative date.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "paymentDate"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.AdjustableOrAdjustedDateCt? PaymentDate { get; set; }

		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "paymentType"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.PaymentTypeCt? PaymentType { get; set; }

		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "settlementInformation"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.SettlementInformationCt? SettlementInformation { get; set; }

		/// <summary>
		/// BigDecimal keeps the exact digits of the factor; pairs with PresentValueAmount below.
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
			 "presentValueAmount"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.MoneyCt? PresentValueAmount { get; set; }
	}
}
