/*
 * Holds the FpML reporting CashSettlement type: an id attribute, valuation time and date, a
 * payment date, and a group of pricing-method elements. The pricing-method elements reuse a few
 * method types under different element names. Every child has MinOccurs 0 and MaxOccurs 1, so each
 * maps to a nullable property, and null means the element is left out. Nothing in the class limits
 * how many of the method elements are set at once.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("CashSettlement", "http://www.fpml.org/FpML-5/reporting")]
	public partial class CashSettlementCt 
	{
		/// <summary>
		/// The empty namespace string makes this an unqualified attribute. It is typed as xsd:ID,
		/// which XML Schema requires to be unique within one document. The string property does not
		/// check this itself.
		/// </summary>
		[LxAttribute("id", "", LxValueType.Value, XsdType.Id)]
		public string? Id{ get; set; }

		[LxElementCt("cashSettlementValuationTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.BusinessCenterTimeCt? CashSettlementValuationTime{ get; set; }

		[LxElementCt("cashSettlementValuationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.RelativeDateOffsetCt? CashSettlementValuationDate{ get; set; }

		[LxElementCt("cashSettlementPaymentDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.CashSettlementPaymentDateCt? CashSettlementPaymentDate{ get; set; }

		[LxElementCt("cashPriceMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.CashPriceMethodCt? CashPriceMethod{ get; set; }

		/// <summary>
		/// This has the same type as CashPriceMethod. Only the element name in the attribute tells
		/// the two apart when mapping.
		/// </summary>
		[LxElementCt("cashPriceAlternateMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.CashPriceMethodCt? CashPriceAlternateMethod{ get; set; }

		/// <summary>
		/// Four properties in this class share YieldCurveMethodCt: this one,
		/// ZeroCouponYieldAdjustedMethod, ParYieldCurveUnadjustedMethod and
		/// CollateralizedCashPriceMethod. The element name is the only thing that records which
		/// method was chosen.
		/// </summary>
		[LxElementCt("parYieldCurveAdjustedMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.YieldCurveMethodCt? ParYieldCurveAdjustedMethod{ get; set; }

		[LxElementCt("zeroCouponYieldAdjustedMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.YieldCurveMethodCt? ZeroCouponYieldAdjustedMethod{ get; set; }

		[LxElementCt("parYieldCurveUnadjustedMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.YieldCurveMethodCt? ParYieldCurveUnadjustedMethod{ get; set; }

		[LxElementCt("crossCurrencyMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.CrossCurrencyMethodCt? CrossCurrencyMethod{ get; set; }

		[LxElementCt("collateralizedCashPriceMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.YieldCurveMethodCt? CollateralizedCashPriceMethod{ get; set; }
	}
}
