using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
		/// <summary>
		/// A container class that holds the reference to a Valuation instruction
		/// </summary>
		/// <remarks>
		/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (752:2)
		/// </remarks>
		[LxSimpleComplexTypeDefinition("SensitivitySetDefinitionReference", "http://www.fpml.org/FpML-5/reporting")]
		public class SensitivitySetDefinitionReferenceCt : ReferenceCt
		{
			/// <summary>
			/// Gets or sets the Href value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (754:4)
			/// </remarks>
			[LxAttribute("href", "", LxValueType.Value, XsdType.NCName, Required=true)]
			public string Href
			{
				// Href defaults to an empty string because the attribute is required; the empty
				// default is not a valid NCName, so a real target id must be set before writing.
				get; set;
			} = "";
		}
}
