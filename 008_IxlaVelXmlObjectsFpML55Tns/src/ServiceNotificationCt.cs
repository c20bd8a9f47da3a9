using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
		/// <summary>
		/// A container class that holds all the reference and advisory information relevant to a service.
		/// This set also serves as a common building block which may be extended and used within other reporting, requesting or validation messages.
		/// </summary>
		/// <remarks>
		/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (785:2)
		/// </remarks>
		[LxSimpleComplexTypeDefinition("ServiceNotification", "http://www.fpml.org/FpML-5/reporting")]
		public class ServiceNotificationCt : NotificationMessageCt
		{
			/// <summary>
			/// Gets or sets the ServiceName value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (787:4)
			/// </remarks>
			[LxElementValue("serviceName", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Token, MinOccurs=0, MaxOccurs=1)]
			public string ServiceName
			{
				// As a token, the service name has surrounding and repeated whitespace collapsed.
				get; set;
			}

			/// <summary>
			/// Gets or sets the Status value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (789:4)
			/// </remarks>
			[LxElementCt("status", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public ServiceStatusCt Status
			{
				// The status, processing status and advisory are each optional and independent; a
				// notification may carry none of them.
				get; set;
			}

			/// <summary>
			/// Gets or sets the ProcessingStatus value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (791:4)
			/// </remarks>
			[LxElementCt("processingStatus", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public ServiceProcessingStatusCt ProcessingStatus
			{
				get; set;
			}

			/// <summary>
			/// Gets or sets the Advisory value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (793:4)
			/// </remarks>
			[LxElementCt("advisory", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public ServiceAdvisoryCt Advisory
			{
				get; set;
			}
		}
}
