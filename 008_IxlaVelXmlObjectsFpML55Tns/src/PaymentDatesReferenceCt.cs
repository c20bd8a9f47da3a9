namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>
	/// This class represents the FpML 5, version 5-5, (FpML-5-5) schema complex type: PaymentDatesReference. This element points to a defined element elsewhere in the document.
	/// </summary>
	/// <remarks>
	/// <h3>Schema Definition</h3>
	/// <p>This class was generated from the FpML-5-5 schema from the following location: </p>
	/// <p>
	///  <a href="http://www.fpml.org/FpML-5/reporting/FpML-5-5-5-reporting.xsd"> http://www.fpml.org/FpML-5/reporting/FpML-5-5-5-reporting.xsd </a>
	/// </p>
	/// <h3>Remarks</h3>
	/// <p>
	/// A document instance of this type must contain one or more of the following attributes.</p>
	/// <list type="bullet">
	/// <item><see cref="Href"/></item>
	/// </list>
	/// </remarks>
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute(
		 "PaymentDatesReference"
		, "http://www.fpml.org/FpML-5/reporting"
	)]
	public class PaymentDatesReferenceCt : global::IxlaVel.XmlObjects.FpML55.Tns.ReferenceCt
	{
		/// <summary>
		/// Required = true with a non-null "" default: a fresh instance still has an href, but it
		/// points at nothing until set to the id of a PaymentDates element in the same document.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxAttributeAttribute(
			"href"
			, ""
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.IDREFXsd
			, Required = true
		)]
		public string Href { get; set; } = "";
	}
}
