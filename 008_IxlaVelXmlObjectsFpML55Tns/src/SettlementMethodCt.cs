using System;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
		/// <summary>
		/// The codes representing the settlement method
		/// </summary>
		/// <remarks>
		/// This type is derived from the String type.
		/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (864:2)
		/// </remarks>
		[LxSimpleComplexTypeDefinition("SettlementMethod", "http://www.fpml.org/FpML-5/reporting")]
		public class SettlementMethodCt
		{
			/// <summary>
			/// Gets or sets the SettlementMethodScheme value.
			/// </summary>
			/// <remarks>
			/// This attribute acts as a reference to an external document setting out a scheme or coding scheme. Examples include the FpML organization ID scheme (http://www.fpml.org/coding-scheme/external/organization-id), the FpML currency scheme (http://www.fpml.org/coding-scheme/external/iso4217-2001-08-15) or a user-proposed MyAccounts scheme (http://www.myorg.org/schemes/accounts).
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (866:4)
			/// </remarks>
			[LxAttribute("settlementMethodScheme", "", LxValueType.Value, XsdType.AnyURI, Default="http://www.fpml.org/coding-scheme/settlement-method")]
			public string SettlementMethodScheme
			{
				// When this is null, the schema default scheme URI applies.
				get; set;
			}

			/// <summary>
			/// Gets or sets the Value value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (868:5)
			/// </remarks>
			[LxValue(LxValueType.Value, XsdType.Token, MaxLength="255")]
			public string Value
			{
				// The value is a token capped at 255 characters; it starts empty until set.
				get; set;
			} = "";
		}
}
