/*
 * Maps the CashPriceMethod type of the FpML 5 reporting schema onto an object with three optional
 * child elements. Each property is null when its element is absent, and the attribute on each
 * property describes how it is bound to XML.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;
using System;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("CashPriceMethod", "http://www.fpml.org/FpML-5/reporting")]
	public partial class CashPriceMethodCt 
	{
		[LxElementCt("cashSettlementReferenceBanks", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.CashSettlementReferenceBanksCt? CashSettlementReferenceBanks{ get; set; }

		[LxElementCt("cashSettlementCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.CurrencyCt? CashSettlementCurrency{ get; set; }

		/// <summary>
		/// The value is an enum carried in an xsd:token element. The same enum backs
		/// CashSettlementTermsCt.QuotationMethod.
		/// </summary>
		[LxElementValue("quotationRateType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Token, MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.QuotationRateTypeEnumEnum? QuotationRateType{ get; set; }
	}
}
