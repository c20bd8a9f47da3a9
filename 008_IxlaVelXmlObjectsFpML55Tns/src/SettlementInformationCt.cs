using System;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
		/// <summary>
		/// A container class that allows applying pre-defined style settlement instruction.
		/// </summary>
		/// <remarks>
		/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (840:2)
		/// </remarks>
		[LxSimpleComplexTypeDefinition("SettlementInformation", "http://www.fpml.org/FpML-5/reporting")]
		public class SettlementInformationCt
		{
			/// <summary>
			/// Gets or sets the StandardSettlementStyle value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (842:4)
			/// </remarks>
			[LxElementValue("standardSettlementStyle", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
			public StandardSettlementStyleEnumEnum? StandardSettlementStyle
			{
				// The enum is nullable, so null means the element is left out rather than written
				// with the enum's first member.
				get; set;
			}

			/// <summary>
			/// Gets or sets the SettlementInstruction value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (844:4)
			/// </remarks>
			[LxElementCt("settlementInstruction", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public SettlementInstructionCt SettlementInstruction
			{
				// This may be given together with StandardSettlementStyle; nothing here keeps the
				// two consistent.
				get; set;
			}
		}
}
