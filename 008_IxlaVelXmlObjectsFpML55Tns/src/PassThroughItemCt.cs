namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>
	/// This class represents the FpML 5, version 5-5, (FpML-5-5) schema complex type: PassThroughItem. The information for one or more contracts that are passed through, as defined by the assets specified in the financial terms which are referenced, and sourced from the related parties indicated.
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
	/// <see cref="ReceiverAccountReference"/>, <see cref="UnderlyerReference"/>, <see cref="PassThroughPercentage"/></item>
	/// </list>
	/// </remarks>
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute(
		 "PassThroughItem"
		, "http://www.fpml.org/FpML-5/reporting"
	)]
	public class PassThroughItemCt
	{
		/// <summary>
		/// Payer and receiver references are each optional and independent; nothing here checks
		/// that both sides are filled or that payer and receiver differ.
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
		/// Only a reference to an asset defined elsewhere in the document is held here, not the
		/// asset itself.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "underlyerReference"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.AssetReferenceCt? UnderlyerReference { get; set; }

		/// <summary>
		/// XsdType.DecimalXsd maps to BigDecimal so the value keeps its exact decimal digits
		/// instead of passing through double. No range is enforced here, so a value such as 150 is
		/// not rejected by this class.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute(
			 "passThroughPercentage"
			, "http://www.fpml.org/FpML-5/reporting"
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.DecimalXsd
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public BigDecimal? PassThroughPercentage { get; set; }
	}
}
