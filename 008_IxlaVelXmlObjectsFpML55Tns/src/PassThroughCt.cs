namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>
	/// This class represents the FpML 5, version 5-5, (FpML-5-5) schema complex type: PassThrough. The information for one or more contracts that are passed through, as defined by the assets specified in the financial terms which are referenced, and sourced from the related parties indicated.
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
	/// <item><see cref="PassThroughItems"/></item>
	/// </list>
	/// </remarks>
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute(
		 "PassThrough"
		, "http://www.fpml.org/FpML-5/reporting"
	)]
	public class PassThroughCt
	{
		/// <summary>
		/// Zero items is allowed and writes an empty passThrough element; the list has no setter,
		/// so callers clear or add to it instead of assigning a new one.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "passThroughItem"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 2147483647
		)]
		public global::System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.PassThroughItemCt> PassThroughItems { get; } = new global::System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.PassThroughItemCt>();
	}
}
