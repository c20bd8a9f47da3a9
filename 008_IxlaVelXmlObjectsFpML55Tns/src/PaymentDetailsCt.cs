namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>
	/// This class represents the FpML 5, version 5-5, (FpML-5-5) schema complex type: PaymentDetails. The details about payments of particular fees or taxes. This is used to repeat all or a portion of the information for one or more fees or taxes.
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
	/// <item><see cref="PaymentReference"/>, <see cref="SettlementInformation"/>, <see cref="GrossCashflows"/></item>
	/// </list>
	/// </remarks>
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute(
		 "PaymentDetails"
		, "http://www.fpml.org/FpML-5/reporting"
	)]
	public class PaymentDetailsCt
	{
		/// <summary>
		/// Groups the reference, settlement and repeated gross cashflows for one fee or tax
		/// payment.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "paymentReference"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.PaymentReferenceCt? PaymentReference { get; set; }

		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "settlementInformation"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.SettlementInformationCt? SettlementInformation { get; set; }

		/// <summary>
		/// Unbounded getter-only list; an empty list writes no grossCashflow elements.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "grossCashflow"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 2147483647
		)]
		public global::System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.GrossCashflowCt> GrossCashflows { get; } = new global::System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.GrossCashflowCt>();
	}
}
