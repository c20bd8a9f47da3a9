using System;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
		/// <summary>
		/// A container class that holds all the information associated with a security delivery return
		/// </summary>
		/// <remarks>
		/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (651:2)
		/// </remarks>
		[LxSimpleComplexTypeDefinition("SecurityDeliveryReturn", "http://www.fpml.org/FpML-5/reporting")]
		public class SecurityDeliveryReturnCt
		{
			/// <summary>
			/// Gets or sets the AssetReference value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (653:4)
			/// </remarks>
			[LxElementCt("assetReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
			public AssetReferenceCt AssetReference
			{
				// The reference is left null unless set; with MinOccurs 0, a null value is taken
				// to mean the element is simply absent from the message.
				get; set;
			}

			/// <summary>
			/// Gets or sets the ValueDate value.
			/// </summary>
			/// <remarks>
			/// Date on which a payment or other delivery of a final delivery is scheduled to occur.
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (655:4)
			/// </remarks>
			[LxElementValue("valueDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Date, MinOccurs=0, MaxOccurs=1)]
			public LxDateTime? ValueDate
			{
				// This is an XSD date, so any time-of-day part carried by the LxDateTime is not
				// meant to appear in the written element.
				get; set;
			}

			/// <summary>
			/// Gets or sets the NominalAmount value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (656:4)
			/// </remarks>
			[LxElementValue("nominalAmount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
			public BigDecimal? NominalAmount
			{
				// The schema sets MinInclusive 0 here and on the other price and value fields, so
				// a negative amount breaks the schema even though the type accepts it.
				get; set;
			}

			/// <summary>
			/// Gets or sets the DirtyPrice value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (658:4)
			/// </remarks>
			[LxElementValue("dirtyPrice", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
			public BigDecimal? DirtyPrice
			{
				get; set;
			}

			/// <summary>
			/// Gets or sets the NumberOfUnits value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (659:4)
			/// </remarks>
			[LxElementValue("numberOfUnits", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
			public BigDecimal? NumberOfUnits
			{
				get; set;
			}

			/// <summary>
			/// Gets or sets the UnitPrice value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (660:4)
			/// </remarks>
			[LxElementValue("unitPrice", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
			public BigDecimal? UnitPrice
			{
				// UnitPrice, NominalAmount and NumberOfUnits are independent optional values;
				// nothing here checks that they agree with MarketValue.
				get; set;
			}

			/// <summary>
			/// Gets or sets the MarketValue value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (661:4)
			/// </remarks>
			[LxElementValue("marketValue", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
			public BigDecimal? MarketValue
			{
				get; set;
			}

			/// <summary>
			/// Gets or sets the Haircut value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (662:4)
			/// </remarks>
			[LxElementValue("haircut", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs=0, MaxOccurs=1)]
			public BigDecimal? Haircut
			{
				// Haircut is the only decimal in this type with no MinInclusive bound, so a
				// negative haircut still passes the schema.
				get; set;
			}

			/// <summary>
			/// Gets or sets the CollateralValue value.
			/// </summary>
			/// <remarks>
			/// Source File: ../../Schemas/fpml-codegen_fpml-reporting-5-5-reporting.xsd (663:4)
			/// </remarks>
			[LxElementValue("collateralValue", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
			public BigDecimal? CollateralValue
			{
				get; set;
			}
		}
}
