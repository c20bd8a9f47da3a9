namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>
	/// This class represents the FpML 5, version 5-5, (FpML-5-5) schema complex type: PaymentBaseExtended
	/// </summary>
	/// <remarks>
	/// <h3>Schema Definition</h3>
	/// <p>This class was generated from the FpML-5-5 schema from the following location: </p>
	/// <p>
	///  <a href="http://www.fpml.org/FpML-5/reporting/FpML-5-5-5-reporting.xsd"> http://www.fpml.org/FpML-5/reporting/FpML-5-5-5-reporting.xsd </a>
	/// </p>
	/// <h3>Remarks</h3>
	/// <p>
	/// A document instance of this type contains the following elements.</p>
	/// <list type="bullet">
	/// <item><see cref="PayerPartyReference"/>, <see cref="PayerAccountReference"/>, <see cref="ReceiverPartyReference"/>, 
	/// <see cref="ReceiverAccountReference"/>, <see cref="PaymentDate"/></item>
	/// </list>
	/// </remarks>
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute(
		 "PaymentBaseExtended"
		, "http://www.fpml.org/FpML-5/reporting"
		, IsAbstract = true
	)]
	public abstract class PaymentBaseExtendedCt : PaymentBaseCt
	{
		/// <summary>
		/// Abstract base: only concrete subclasses are created, and they inherit Id along with
		/// these optional party, account and date elements.
		/// </summary>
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
		/// Uses AdjustableOrRelativeDateCt, so the date may be stated relative to another date;
		/// PaymentCt uses AdjustableOrAdjustedDateCt instead.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "paymentDate"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.AdjustableOrRelativeDateCt? PaymentDate { get; set; }
	}
}
