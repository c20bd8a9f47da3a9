using System;
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
		/// <summary>
		/// A container class that holds all of the information regarding the instructions to generate a sensitivity set
		/// </summary>
		/// <remarks>
		/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (725:2)
		/// </remarks>
		[LxSimpleComplexTypeDefinition("SensitivitySetDefinition", "http://www.fpml.org/FpML-5/reporting")]
		public class SensitivitySetDefinitionCt
		{
			/// <summary>
			/// Gets or sets the Id value.
			/// </summary>
			/// <remarks>
			/// The "id" attribute may be used to identify (or otherwise attach identification to) XML elements for a specific purpose in a specific context, for example a particular instance of a trade element.
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (727:4)
			/// </remarks>
			[LxAttribute("id", "", LxValueType.Value, XsdType.Id)]
			public string Id
			{
				// Member sensitivities point to this id, so it must be unique in the document.
				get; set;
			}

			/// <summary>
			/// Gets or sets the Name value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (729:4)
			/// </remarks>
			[LxElementValue("name", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.String, MinOccurs=0, MaxOccurs=1)]
			public string Name
			{
				get; set;
			}

			/// <summary>
			/// Gets or sets the SensitivityCharacteristics value.
			/// </summary>
			/// <remarks>
			/// This is the smallest set of characteristics that will be referenced by the defintion itself or any member sensitivity definition.
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (731:4)
			/// </remarks>
			[LxElementCt("sensitivityCharacteristics", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public QuotationCharacteristicsCt SensitivityCharacteristics
			{
				// Member definitions reference these characteristics rather than repeating them.
				get; set;
			}

			/// <summary>
			/// Gets or sets the ValuationScenarioReference value.
			/// </summary>
			/// <remarks>
			/// This access information relates to referencing a custom valuation scenario previously persisted
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (733:4)
			/// </remarks>
			[LxElementCt("valuationScenarioReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public ValuationScenarioReferenceCt ValuationScenarioReference
			{
				get; set;
			}

			/// <summary>
			/// Gets or sets the PricingInputType value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (735:4)
			/// </remarks>
			[LxElementCt("pricingInputType", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public PricingInputTypeCt PricingInputType
			{
				get; set;
			}

			/// <summary>
			/// Gets or sets the PricingInputReference value.
			/// </summary>
			/// <remarks>
			/// Pricing classes may be used, for example, to refer to a group of instruments with a common pricing input, a common asset class, a common set of attributes in order to generically define a sensitivity set for the entire class (rather than for each instrument within the class).
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (737:5)
			/// </remarks>
			[LxElementCt("pricingInputReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public PricingStructureReferenceCt PricingInputReference
			{
				// The schema line sits one level deeper than its siblings, which points to a
				// nested group, so this may be an alternative to PricingInputType.
				get; set;
			}

			/// <summary>
			/// Gets or sets the Scale value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (739:4)
			/// </remarks>
			[LxElementValue("scale", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs=0, MaxOccurs=1)]
			public BigDecimal? Scale
			{
				// This decimal has no bounds, so zero or a negative scale is accepted.
				get; set;
			}

			/// <summary>
			/// Gets or sets the CalculationProcedure value.
			/// </summary>
			/// <remarks>
			/// This component is not meant to specify a calculation procedure, the calculation procedure element is provided merely to record the procedure at what would otherwise be a statically recorded point in time. For example, when you make a snapshot of a static historic value you would like to record enough information regarding how it was calculated in case you want to verify the processing later.
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (741:4)
			/// </remarks>
			[LxElementCt("calculationProcedure", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public DerivativeCalculationProcedureCt CalculationProcedure
			{
				// Only a record of how the values were calculated; nothing here runs it.
				get; set;
			}

			/// <summary>
			/// Each definition in this list carries its own id, which must be unique within the
			/// document.
			/// </summary>
			private List<SensitivityDefinitionCt> _sensitivityDefinitions = new List<SensitivityDefinitionCt>();
			/// <summary>
			/// Gets the SensitivityDefinitions collection.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (743:4)
			/// </remarks>
			[LxElementCt("sensitivityDefinition", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=2147483647)]
			public List<SensitivityDefinitionCt> SensitivityDefinitions
			{
				get { return _sensitivityDefinitions; }
			}
		}
}
