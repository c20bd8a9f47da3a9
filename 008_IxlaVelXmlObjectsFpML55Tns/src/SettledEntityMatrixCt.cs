using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
		/// <summary>
		/// A container class that holds all of the information regarding the matrix source and the date it was published
		/// </summary>
		/// <remarks>
		/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (833:2)
		/// </remarks>
		[LxSimpleComplexTypeDefinition("SettledEntityMatrix", "http://www.fpml.org/FpML-5/reporting")]
		public class SettledEntityMatrixCt
		{
			/// <summary>
			/// Gets or sets the MatrixSource value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (835:4)
			/// </remarks>
			[LxElementCt("matrixSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public MatrixSourceCt MatrixSource
			{
				// The source and the publication date are independent optional fields.
				get; set;
			}

			/// <summary>
			/// Gets or sets the PublicationDate value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (837:4)
			/// </remarks>
			[LxElementValue("publicationDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Date, MinOccurs=0, MaxOccurs=1)]
			public LxDateTime? PublicationDate
			{
				// This is an XSD date, so only the date part is meant to appear in the written
				// element.
				get; set;
			}
		}
}
