using System;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
		/// <summary>
		/// A container class that holds all the information associated with margining under a segregated independent amount (SIA)
		/// This arrangement involves a dedicated pool of assets held in a segregated/bankruptcy remote account to mitigate for post-default SIA disposal (i.e. the ISDA convention)
		/// </summary>
		/// <remarks>
		/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (671:2)
		/// </remarks>
		[LxSimpleComplexTypeDefinition("SegregatedIndependentAmountMarginTerm", "http://www.fpml.org/FpML-5/reporting")]
		public class SegregatedIndependentAmountMarginTermCt
		{
			/// <summary>
			/// Gets or sets the MinimumTransferAmount value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (673:4)
			/// </remarks>
			[LxElementValue("minimumTransferAmount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs=0, MaxOccurs=1)]
			public BigDecimal? MinimumTransferAmount
			{
				// The amount is an unbounded decimal, so zero or a negative value is not rejected
				// by the schema.
				get; set;
			}

			/// <summary>
			/// Gets or sets the TransferRounding value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (675:4)
			/// </remarks>
			[LxElementCt("transferRounding", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public TransferRoundingCt TransferRounding
			{
				get; set;
			}
		}
}
