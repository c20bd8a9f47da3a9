using System;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
		/// <summary>
		/// The codes representing the step of relevant execution of service processing and this could include Transform, Validation, Send etc.
		/// </summary>
		/// <remarks>
		/// This type is derived from the String type.
		/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (819:2)
		/// </remarks>
		[LxSimpleComplexTypeDefinition("ServiceProcessingStep", "http://www.fpml.org/FpML-5/reporting")]
		public class ServiceProcessingStepCt
		{
			/// <summary>
			/// Gets or sets the ServiceProcessingStep value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (821:4)
			/// </remarks>
			[LxAttribute("serviceProcessingStepScheme", "", LxValueType.Value, XsdType.AnyURI, Default="http://www.fpml.org/coding-scheme/service-processing-step")]
			public string ServiceProcessingStep
			{
				// The scheme attribute is serviceProcessingStepScheme, as in its siblings; the
				// property keeps the name ServiceProcessingStep.
				get; set;
			}

			/// <summary>
			/// Gets or sets the Value value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (823:5)
			/// </remarks>
			[LxValue(LxValueType.Value, XsdType.Token, MaxLength="255")]
			public string Value
			{
				// The value is a token capped at 255 characters; it starts empty until set.
				get; set;
			} = "";
		}
}
