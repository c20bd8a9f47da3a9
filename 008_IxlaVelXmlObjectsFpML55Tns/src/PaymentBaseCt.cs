namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>
	/// This class represents the FpML 5, version 5-5, (FpML-5-5) schema complex type: PaymentBase.  The information for a payment event (or a series of payment events) that is based, in whole or in part, on some calculation or formula
	/// </summary>
	/// <remarks>
	/// <h3>Schema Definition</h3>
	/// <p>This class was generated from the FpML-5-5 schema from the following location: </p>
	/// <p>
	///  <a href="http://www.fpml.org/FpML-5/reporting/FpML-5-5-5-reporting.xsd"> http://www.fpml.org/FpML-5/reporting/FpML-5-5-5-reporting.xsd </a>
	/// </p>
	/// </remarks>
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute(
		 "PaymentBase"
		, "http://www.fpml.org/FpML-5/reporting"
		, IsAbstract = true
	)]
	 public abstract class PaymentBaseCt
	{
		/// <summary>
		/// The id attribute has an empty namespace, so it is written unqualified. XsdType.IDXsd
		/// means the value must be unique across the document and form a valid XML name, since href
		/// attributes elsewhere point at it.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxAttributeAttribute(
			"id"
			, ""
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.IDXsd
		)]

		public string? Id { get; set; }
	}
}
