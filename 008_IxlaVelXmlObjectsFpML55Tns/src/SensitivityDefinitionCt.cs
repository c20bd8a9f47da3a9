using System;
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
		/// <summary>
		/// A container class that holds all of the information related to sensitivity definitions
		/// </summary>
		/// <remarks>
		/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (697:2)
		/// </remarks>
		[LxSimpleComplexTypeDefinition("SensitivityDefinition", "http://www.fpml.org/FpML-5/reporting")]
		public class SensitivityDefinitionCt
		{
			/// <summary>
			/// Gets or sets the Id value.
			/// </summary>
			/// <remarks>
			/// The "id" attribute may be used to identify (or otherwise attach identification to) XML elements for a specific purpose in a specific context, for example a particular instance of a trade element.
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (699:4)
			/// </remarks>
			[LxAttribute("id", "", LxValueType.Value, XsdType.Id)]
			public string Id
			{
				// As an XSD ID, this must be unique across the whole document, because references
				// to this definition point to it.
				get; set;
			}

			/// <summary>
			/// Gets or sets the Name value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (701:4)
			/// </remarks>
			[LxElementValue("name", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.String, MinOccurs=0, MaxOccurs=1)]
			public string Name
			{
				get; set;
			}

			/// <summary>
			/// Gets or sets the ValuationScenarioReference value.
			/// </summary>
			/// <remarks>
			/// This access information relates to referencing a custom valuation scenario previously persisted
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (703:4)
			/// </remarks>
			[LxElementCt("valuationScenarioReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public ValuationScenarioReferenceCt ValuationScenarioReference
			{
				get; set;
			}

			/// <summary>
			/// Gets or sets the Formula value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (705:5)
			/// </remarks>
			[LxElementCt("formula", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public DerivativeFormulaCt Formula
			{
				// The schema line sits one level deeper than its siblings, which points to a
				// nested group, so Formula may be an alternative to other content.
				get; set;
			}

			/// <summary>
			/// Gets or sets the Term value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (707:4)
			/// </remarks>
			[LxElementCt("term", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public TimeDimensionCt Term
			{
				get; set;
			}

			/// <summary>
			/// The list stays empty and never null; order is kept when it is written. The same
			/// holds for the other lists in this class.
			/// </summary>
			private List<PricingParameterDerivativeCt> _partialDerivatives = new List<PricingParameterDerivativeCt>();
			/// <summary>
			/// Gets the PartialDerivatives collection.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (709:4)
			/// </remarks>
			[LxElementCt("partialDerivative", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=2147483647)]
			public List<PricingParameterDerivativeCt> PartialDerivatives
			{
				get { return _partialDerivatives; }
			}

			private List<PricingDataPointCoordinateCt> _coordinates = new List<PricingDataPointCoordinateCt>();
			/// <summary>
			/// Gets the Coordinates collection.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (710:4)
			/// </remarks>
			[LxElementCt("coordinate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=2147483647)]
			public List<PricingDataPointCoordinateCt> Coordinates
			{
				get { return _coordinates; }
			}

			/// <summary>
			/// References point to coordinates defined elsewhere; a coordinate may be given inline
			/// in Coordinates or by reference here.
			/// </summary>
			private List<PricingDataPointCoordinateReferenceCt> _coordinateReferences = new List<PricingDataPointCoordinateReferenceCt>();
			/// <summary>
			/// Gets the CoordinateReferences collection.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (711:4)
			/// </remarks>
			[LxElementCt("coordinateReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=2147483647)]
			public List<PricingDataPointCoordinateReferenceCt> CoordinateReferences
			{
				get { return _coordinateReferences; }
			}
		}
}
