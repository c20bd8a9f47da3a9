using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
		/// <summary>
		/// A container class that holds all the information associated with service processing status which could lead to Service Timing out or Budget Reached
		/// </summary>
		/// <remarks>
		/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (810:2)
		/// </remarks>
		[LxSimpleComplexTypeDefinition("ServiceProcessingStatus", "http://www.fpml.org/FpML-5/reporting")]
		public class ServiceProcessingStatusCt
		{
			/// <summary>
			/// Gets or sets the Cycle value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (812:4)
			/// </remarks>
			[LxElementCt("cycle", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public ServiceProcessingCycleCt Cycle
			{
				// Cycle, Step and Event_ are each optional, so a partial status is still valid.
				get; set;
			}

			/// <summary>
			/// Gets or sets the Step value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (814:4)
			/// </remarks>
			[LxElementCt("step", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public ServiceProcessingStepCt Step
			{
				get; set;
			}

			/// <summary>
			/// Gets or sets the Event_ value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (816:4)
			/// </remarks>
			[LxElementCt("event", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public ServiceProcessingEventCt Event_
			{
				// The trailing underscore keeps the property name clear of the C# event keyword,
				// while the element is still named event.
				get; set;
			}
		}
}
