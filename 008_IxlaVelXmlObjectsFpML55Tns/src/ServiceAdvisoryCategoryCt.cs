using System;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
		/// <summary>
		/// The codes representing the category of services advisory.
		/// </summary>
		/// <remarks>
		/// This type is derived from the String type.
		/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (764:2)
		/// </remarks>
		[LxSimpleComplexTypeDefinition("ServiceAdvisoryCategory", "http://www.fpml.org/FpML-5/reporting")]
		public class ServiceAdvisoryCategoryCt
		{
			/// <summary>
			/// Gets or sets the ServiceAdvisoryCategoryScheme value.
			/// </summary>
			/// <remarks>
			/// This attribute acts as a reference to an external document setting out a scheme or coding scheme. Examples include the FpML organization ID scheme (http://www.fpml.org/coding-scheme/external/organization-id), the FpML currency scheme (http://www.fpml.org/coding-scheme/external/iso4217-2001-08-15) or a user-proposed MyAccounts scheme (http://www.myorg.org/schemes/accounts).
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (766:4)
			/// </remarks>
			[LxAttribute("serviceAdvisoryCategoryScheme", "", LxValueType.Value, XsdType.AnyURI, Default="http://www.fpml.org/coding-scheme/service-advisory-category")]
			public string ServiceAdvisoryCategoryScheme
			{
				// When this is null, the schema default scheme URI applies, so leaving it unset
				// differs from setting it to an empty string.
				get; set;
			}

			/// <summary>
			/// Gets or sets the Value value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (768:5)
			/// </remarks>
			[LxValue(LxValueType.Value, XsdType.Token, MaxLength="255")]
			public string Value
			{
				// The token text is capped at 255 characters, and it starts empty, which is not
				// meaningful as a code.
				get; set;
			} = "";
		}
}
