using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ns;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns {

	//=====================================================================
	// FloatingPriceLeg
	//=====================================================================

	[LxSimpleComplexTypeDefinition("FloatingPriceLeg", "http://www.fpml.org/FpML-5/reporting")]
	public class FloatingPriceLegCt : FinancialSwapLegCt {

		//-----------------------------------------------------------------
		// calculationDates
		//-----------------------------------------------------------------
		[LxElementCt("calculationDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AdjustableDatesCt CalculationDates { get; set; } = null;

		//-----------------------------------------------------------------
		// calculationPeriods
		//-----------------------------------------------------------------
		[LxElementCt("calculationPeriods", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AdjustableDatesCt CalculationPeriods { get; set; } = null;

		//-----------------------------------------------------------------
		// calculationPeriodsSchedule
		//-----------------------------------------------------------------
		[LxElementCt("calculationPeriodsSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public CommodityCalculationPeriodsScheduleCt CalculationPeriodsSchedule { get; set; } = null;

		//-----------------------------------------------------------------
		// calculationPeriodsReference
		//-----------------------------------------------------------------
		[LxElementCt("calculationPeriodsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public CalculationPeriodsReferenceCt CalculationPeriodsReference { get; set; } = null;

		//-----------------------------------------------------------------
		// calculationPeriodsScheduleReference
		//-----------------------------------------------------------------
		[LxElementCt("calculationPeriodsScheduleReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public CalculationPeriodsScheduleReferenceCt CalculationPeriodsScheduleReference { get; set; } = null;

		//-----------------------------------------------------------------
		// calculationPeriodsDatesReference
		//-----------------------------------------------------------------
		[LxElementCt("calculationPeriodsDatesReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public CalculationPeriodsDatesReferenceCt CalculationPeriodsDatesReference { get; set; } = null;

		//-----------------------------------------------------------------
		// commodity
		//-----------------------------------------------------------------
		[LxElementCt("commodity", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public CommodityCt Commodity { get; set; } = null;

		//-----------------------------------------------------------------
		// notionalQuantitySchedule
		//-----------------------------------------------------------------
		[LxElementCt("notionalQuantitySchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public CommodityNotionalQuantityScheduleCt NotionalQuantitySchedule { get; set; } = null;

		//-----------------------------------------------------------------
		// notionalQuantity
		//-----------------------------------------------------------------
		[LxElementCt("notionalQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public CommodityNotionalQuantityCt NotionalQuantity { get; set; } = null;

		//-----------------------------------------------------------------
		// totalNotionalQuantity
		//-----------------------------------------------------------------
		[LxElementValue("totalNotionalQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1, LxValueType = LxValueType.Normal, XsdType = XsdType.Decimal)]
		public Nullable<BigDecimal> TotalNotionalQuantity { get; set; } = null;

		//-----------------------------------------------------------------
		// quantityReference
		//-----------------------------------------------------------------
		[LxElementCt("quantityReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public QuantityReferenceCt QuantityReference { get; set; } = null;

		//-----------------------------------------------------------------
		// calculation
		//-----------------------------------------------------------------
		[LxElementCt("calculation", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public FloatingLegCalculationCt Calculation { get; set; } = null;

		//-----------------------------------------------------------------
		// relativePaymentDates
		//-----------------------------------------------------------------
		[LxElementCt("relativePaymentDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public CommodityRelativePaymentDatesCt RelativePaymentDates { get; set; } = null;

		//-----------------------------------------------------------------
		// paymentDates
		//-----------------------------------------------------------------
		[LxElementCt("paymentDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AdjustableDatesOrRelativeDateOffsetCt PaymentDates { get; set; } = null;

		//-----------------------------------------------------------------
		// masterAgreementPaymentDates
		//-----------------------------------------------------------------
		[LxElementValue("masterAgreementPaymentDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1, LxValueType = LxValueType.Normal, XsdType = XsdType.Boolean)]
		public Nullable<Boolean> MasterAgreementPaymentDates { get; set; } = null;

		//-----------------------------------------------------------------
		// flatRate
		//-----------------------------------------------------------------
		[LxElementValue("flatRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1, LxValueType = LxValueType.Enumeration, XsdType = XsdType.NmToken)]
		public Nullable<FlatRateEnumEnum> FlatRate { get; set; } = null;

		//-----------------------------------------------------------------
		// flatRateAmount
		//-----------------------------------------------------------------
		[LxElementCt("flatRateAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public NonNegativeMoneyCt FlatRateAmount { get; set; } = null;

		//-----------------------------------------------------------------
		// settlementPeriodsNotionalQuantity
		//-----------------------------------------------------------------
		[LxElementCt("settlementPeriodsNotionalQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		public List<CommoditySettlementPeriodsNotionalQuantityCt> SettlementPeriodsNotionalQuantities { get; } = new List<CommoditySettlementPeriodsNotionalQuantityCt>();

	}
}
