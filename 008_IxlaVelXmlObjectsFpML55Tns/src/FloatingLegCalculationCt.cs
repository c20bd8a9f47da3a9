using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ns;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns {

	//=====================================================================
	// FloatingLegCalculation
	//=====================================================================

	[LxSimpleComplexTypeDefinition("FloatingLegCalculation", "http://www.fpml.org/FpML-5/reporting")]
	public class FloatingLegCalculationCt {

		//-----------------------------------------------------------------
		// pricingDates
		//-----------------------------------------------------------------
		[LxElementCt("pricingDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public CommodityPricingDatesCt PricingDates { get; set; } = null;

		//-----------------------------------------------------------------
		// averagingMethod
		//-----------------------------------------------------------------
		[LxElementValue("averagingMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1, LxValueType = LxValueType.Enumeration, XsdType = XsdType.NmToken)]
		public Nullable<AveragingMethodEnumEnum> AveragingMethod { get; set; } = null;

		//-----------------------------------------------------------------
		// conversionFactor
		//-----------------------------------------------------------------
		[LxElementValue("conversionFactor", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1, LxValueType = LxValueType.Normal, XsdType = XsdType.Decimal)]
		public Nullable<BigDecimal> ConversionFactor { get; set; } = null;

		//-----------------------------------------------------------------
		// rounding
		//-----------------------------------------------------------------
		[LxElementCt("rounding", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public RoundingCt Rounding { get; set; } = null;

		//-----------------------------------------------------------------
		// spread
		//-----------------------------------------------------------------
		[LxElementCt("spread", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public CommoditySpreadCt Spread { get; set; } = null;

		//-----------------------------------------------------------------
		// spreadPercentage
		//-----------------------------------------------------------------
		[LxElementValue("spreadPercentage", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1, LxValueType = LxValueType.Normal, XsdType = XsdType.Decimal)]
		public Nullable<BigDecimal> SpreadPercentage { get; set; } = null;

		//-----------------------------------------------------------------
		// fx
		//-----------------------------------------------------------------
		[LxElementCt("fx", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public CommodityFxCt Fx { get; set; } = null;

		//-----------------------------------------------------------------
		// spreadSchedule
		//-----------------------------------------------------------------
		[LxElementCt("spreadSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		public List<CommoditySpreadScheduleCt> SpreadSchedules { get; } = new List<CommoditySpreadScheduleCt>();

	}
}
