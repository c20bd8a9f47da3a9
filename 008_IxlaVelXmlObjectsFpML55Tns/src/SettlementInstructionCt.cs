using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
		/// <summary>
		/// A contianer class that holds all the information associated with a settlement instruction
		/// </summary>
		/// <remarks>
		/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (847:2)
		/// </remarks>
		[LxSimpleComplexTypeDefinition("SettlementInstruction", "http://www.fpml.org/FpML-5/reporting")]
		public class SettlementInstructionCt
		{
			/// <summary>
			/// Gets or sets the SettlementMethod value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (850:4)
			/// </remarks>
			[LxElementCt("settlementMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public SettlementMethodCt SettlementMethod
			{
				get; set;
			}

			/// <summary>
			/// Gets or sets the CorrespondentInformation value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (852:4)
			/// </remarks>
			[LxElementCt("correspondentInformation", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public CorrespondentInformationCt CorrespondentInformation
			{
				get; set;
			}

			/// <summary>
			/// Gets or sets the BeneficiaryBank value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (854:4)
			/// </remarks>
			[LxElementCt("beneficiaryBank", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public BeneficiaryCt BeneficiaryBank
			{
				// BeneficiaryBank and Beneficiary share the BeneficiaryCt type, and only the
				// element name tells them apart.
				get; set;
			}

			/// <summary>
			/// Gets or sets the Beneficiary value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (856:4)
			/// </remarks>
			[LxElementCt("beneficiary", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public BeneficiaryCt Beneficiary
			{
				get; set;
			}

			/// <summary>
			/// Gets or sets the DepositoryPartyReference value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (858:4)
			/// </remarks>
			[LxElementCt("depositoryPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public PartyReferenceCt DepositoryPartyReference
			{
				get; set;
			}

			/// <summary>
			/// Intermediaries are written in list order, which a reader may take as the routing
			/// order.
			/// </summary>
			private List<IntermediaryInformationCt> _intermediaryInformations = new List<IntermediaryInformationCt>();
			/// <summary>
			/// Gets the IntermediaryInformations collection.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (860:4)
			/// </remarks>
			[LxElementCt("intermediaryInformation", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=2147483647)]
			public List<IntermediaryInformationCt> IntermediaryInformations
			{
				get { return _intermediaryInformations; }
			}

			/// <summary>
			/// Split settlements start as an empty list, and an empty list writes nothing.
			/// </summary>
			private List<SplitSettlementCt> _splitSettlements = new List<SplitSettlementCt>();
			/// <summary>
			/// Gets the SplitSettlements collection.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (861:4)
			/// </remarks>
			[LxElementCt("splitSettlement", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=2147483647)]
			public List<SplitSettlementCt> SplitSettlements
			{
				get { return _splitSettlements; }
			}
		}
}
