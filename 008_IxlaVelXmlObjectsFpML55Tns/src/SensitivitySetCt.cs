using System;
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
		/// <summary>
		/// A container class that holds all the information associated with the results from a valuation run
		/// </summary>
		/// <remarks>
		/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (714:2)
		/// </remarks>
		[LxSimpleComplexTypeDefinition("SensitivitySet", "http://www.fpml.org/FpML-5/reporting")]
		public class SensitivitySetCt
		{
			/// <summary>
			/// Gets or sets the Id value.
			/// </summary>
			/// <remarks>
			/// The "id" attribute may be used to identify (or otherwise attach identification to) XML elements for a specific purpose in a specific context, for example a particular instance of a trade element.
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (716:4)
			/// </remarks>
			[LxAttribute("id", "", LxValueType.Value, XsdType.Id)]
			public string Id
			{
				// An XSD ID must be unique within the document.
				get; set;
			}

			/// <summary>
			/// Gets or sets the Name value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (718:4)
			/// </remarks>
			[LxElementValue("name", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.String, MinOccurs=0, MaxOccurs=1)]
			public string Name
			{
				get; set;
			}

			/// <summary>
			/// Gets or sets the DefinitionReference value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (720:12)
			/// </remarks>
			[LxElementCt("definitionReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public SensitivitySetDefinitionReferenceCt DefinitionReference
			{
				// The reference ties this result set to the definition that produced it.
				get; set;
			}

			/// <summary>
			/// Each SensitivityCt in this list carries a definitionRef that should point to a
			/// SensitivityDefinition in the referenced set definition.
			/// </summary>
			private List<SensitivityCt> _sensitivities = new List<SensitivityCt>();
			/// <summary>
			/// Gets the Sensitivities collection.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (722:4)
			/// </remarks>
			[LxElementCt("sensitivity", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=2147483647)]
			public List<SensitivityCt> Sensitivities
			{
				get { return _sensitivities; }
			}
		}
}
