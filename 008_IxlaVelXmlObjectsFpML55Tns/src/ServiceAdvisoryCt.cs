using System;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
		/// <summary>
		/// A container class that holds all the information associated with service advisory which is the use to identify the effective time period for which the advisory message (sent by Service Provider/s), applies
		/// </summary>
		/// <remarks>
		/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (771:2)
		/// </remarks>
		[LxSimpleComplexTypeDefinition("ServiceAdvisory", "http://www.fpml.org/FpML-5/reporting")]
		public class ServiceAdvisoryCt
		{
			/// <summary>
			/// Gets or sets the Category value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (773:4)
			/// </remarks>
			[LxElementCt("category", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public ServiceAdvisoryCategoryCt Category
			{
				get; set;
			}

			/// <summary>
			/// Gets or sets the Description value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (775:4)
			/// </remarks>
			[LxElementValue("description", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.String, MinOccurs=0, MaxOccurs=1)]
			public string Description
			{
				get; set;
			}

			/// <summary>
			/// Gets or sets the EffectiveFrom value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (777:4)
			/// </remarks>
			[LxElementValue("effectiveFrom", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.DateTime, MinOccurs=0, MaxOccurs=1)]
			public LxDateTime? EffectiveFrom
			{
				// EffectiveFrom is not required to come before EffectiveTo; that order is not
				// checked here.
				get; set;
			}

			/// <summary>
			/// Gets or sets the EffectiveTo value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (779:4)
			/// </remarks>
			[LxElementValue("effectiveTo", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.DateTime, MinOccurs=0, MaxOccurs=1)]
			public LxDateTime? EffectiveTo
			{
				// When this is left null, the advisory has no stated end.
				get; set;
			}
		}
}
