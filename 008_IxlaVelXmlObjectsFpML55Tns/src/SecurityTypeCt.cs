using System;
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
		/// <summary>
		/// A container class that holds all the information associated with a security type
		/// </summary>
		/// <remarks>
		/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (666:2)
		/// </remarks>
		[LxSimpleComplexTypeDefinition("SecurityType", "http://www.fpml.org/FpML-5/reporting")]
		public class SecurityTypeCt
		{
			/// <summary>
			/// The list is created eagerly and has no setter, so callers add to it rather than
			/// replace it; an empty list writes no description elements.
			/// </summary>
			private List<string> _descriptions = new List<string>();
			/// <summary>
			/// Gets the Descriptions collection.
			/// </summary>
			/// <remarks>
			/// Any particular descrition of the structure, for example 'ABS Portfolio'.
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (668:4)
			/// </remarks>
			[LxElementValue("description", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.String, MinOccurs=0, MaxOccurs=2147483647)]
			public List<string> Descriptions
			{
				get { return _descriptions; }
			}
		}
}
