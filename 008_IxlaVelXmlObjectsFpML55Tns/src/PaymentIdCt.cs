namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>
	/// This class represents the FpML 5, version 5-5, (FpML-5-5) schema complex type: PaymentId. The identification of a payment.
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
	/// <item><see cref="PaymentIdScheme"/></item>
	/// </list>
	/// </remarks>
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute(
		 "PaymentId"
		, "http://www.fpml.org/FpML-5/reporting"
	)]
	public class PaymentIdCt
	{
		/// <summary>
		/// Optional anyURI naming the scheme that gives meaning to Value.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxAttributeAttribute(
			"paymentIdScheme"
			, ""
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.AnyURI
		)]
		public string? PaymentIdScheme { get; set; }

		/// <summary>
		/// LxValueAttribute binds this to the element's own text content. NormalizedString means
		/// tab, CR and LF in the text count as spaces, and MaxLength "255" caps it at 255
		/// characters. The default "" means it is never null.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxValueAttribute(
			  global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.NormalizedString
			, MaxLength = "255"
		)]
		public string Value { get; set; } = "";
	}
}
