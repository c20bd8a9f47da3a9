using System.Numerics;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
		/// <summary>
		/// A container class that holds information associated with the sequential disruption fallback
		/// </summary>
		/// <remarks>
		/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (757:2)
		/// </remarks>
		[LxSimpleComplexTypeDefinition("SequencedDisruptionFallback", "http://www.fpml.org/FpML-5/reporting")]
		public class SequencedDisruptionFallbackCt
		{
			/// <summary>
			/// Gets or sets the Fallback value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (759:4)
			/// </remarks>
			[LxElementCt("fallback", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public DisruptionFallbackCt Fallback
			{
				// Fallback and Sequence are both optional; nothing here ensures that each fallback
				// has a sequence.
				get; set;
			}

			/// <summary>
			/// Gets or sets the Sequence value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (761:4)
			/// </remarks>
			[LxElementValue("sequence", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.NonNegativeInteger, MinOccurs=0, MaxOccurs=1)]
			public BigInteger? Sequence
			{
				// BigInteger is used because the non-negative integer type has no upper bound; a
				// negative value still breaks the schema.
				get; set;
			}
		}
}
