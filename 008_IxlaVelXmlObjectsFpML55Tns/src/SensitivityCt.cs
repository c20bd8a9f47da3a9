using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
		/// <summary>
		/// A container class that holds all of the information related to sensitivity definitions
		/// </summary>
		/// <remarks>
		/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (689:2)
		/// </remarks>
		[LxSimpleComplexTypeDefinition("Sensitivity", "http://www.fpml.org/FpML-5/reporting")]
		public class SensitivityCt
		{
			/// <summary>
			/// Gets or sets the Name value.
			/// </summary>
			/// <remarks>
			/// This attribute may be used to name (or otherwise attach identification to) XML elements for a specific purpose in a specific context, for example a sensitivity used in a standard sensitivities set (over and above the information described by its definition).
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (691:4)
			/// </remarks>
			[LxAttribute("name", "", LxValueType.Value, XsdType.Token)]
			public string Name
			{
				// The attribute is optional; a null name is left out, and as a token its
				// surrounding and repeated whitespace is collapsed.
				get; set;
			}

			/// <summary>
			/// Gets or sets the DefinitionRef value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (692:4)
			/// </remarks>
			[LxAttribute("definitionRef", "", LxValueType.Value, XsdType.NCName)]
			public string DefinitionRef
			{
				// Holds an NCName that should match the id of a SensitivityDefinition; the match
				// is not checked here.
				get; set;
			}

			/// <summary>
			/// Gets or sets the Value value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (694:4)
			/// </remarks>
			[LxValue(LxValueType.Value, XsdType.Decimal)]
			public BigDecimal Value
			{
				// This non-nullable decimal is the element's text content, so a value is always
				// written, even when it is never set.
				get; set;
			}
		}
}
