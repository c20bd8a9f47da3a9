/*
 * Extends SettlementTermsCt with the cash settlement fields of CashSettlementTerms and inherits
 * whatever members the base declares. Scalar children map to nullable value types, so null marks
 * an absent element. Nested structures map to their own classes, and the repeating dealer element
 * maps to a list of strings.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;
using System;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("CashSettlementTerms", "http://www.fpml.org/FpML-5/reporting")]
	public partial class CashSettlementTermsCt : global::IxlaVel.XmlObjects.FpML55.Tns.SettlementTermsCt
	{
		[LxElementCt("valuationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.ValuationDateCt? ValuationDate{ get; set; }

		[LxElementCt("valuationTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.BusinessCenterTimeCt? ValuationTime{ get; set; }

		/// <summary>
		/// Although the element is named quotationMethod, it reuses QuotationRateTypeEnumEnum, the
		/// enum that CashPriceMethodCt.QuotationRateType uses.
		/// </summary>
		[LxElementValue("quotationMethod", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Token, MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.QuotationRateTypeEnumEnum? QuotationMethod{ get; set; }

		[LxElementCt("quotationAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.MoneyCt? QuotationAmount{ get; set; }

		[LxElementCt("minimumQuotationAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.MoneyCt? MinimumQuotationAmount{ get; set; }

		/// <summary>
		/// xsd:integer has no upper bound, so System.Numerics.BigInteger holds any value without
		/// overflow. Making it nullable keeps a missing element distinct from zero.
		/// </summary>
		[LxElementValue("cashSettlementBusinessDays", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Integer, MinOccurs = 0, MaxOccurs = 1)]
		public System.Numerics.BigInteger? CashSettlementBusinessDays{ get; set; }

		[LxElementCt("cashSettlementAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.MoneyCt? CashSettlementAmount{ get; set; }

		/// <summary>
		/// MinInclusive 0 and MaxInclusive 1 put a valid recoveryFactor in the closed range 0 to 1:
		/// 0.4 passes and 1.2 does not. The auto-property stores any value, so the bound holds only
		/// where the attribute metadata is checked.
		/// </summary>
		[LxElementValue("recoveryFactor", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1, MaxInclusive="1", MinInclusive="0")]
		public BigDecimal? RecoveryFactor{ get; set; }

		[LxElementValue("fixedSettlement", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? FixedSettlement{ get; set; }

		[LxElementValue("accruedInterest", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? AccruedInterest{ get; set; }

		[LxElementValue("valuationMethod", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Token, MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.ValuationMethodEnumEnum? ValuationMethod{ get; set; }

		/// <summary>
		/// Dealers are plain strings with no scheme attribute. The get-only list starts empty and
		/// stays non-null.
		/// </summary>
		[LxElementValue("dealer", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.String, MinOccurs = 0,MaxOccurs = Int32.MaxValue)]
		public System.Collections.Generic.List<string> Dealers { get;} = new System.Collections.Generic.List<string>();
	}
}
