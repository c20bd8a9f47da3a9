using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ns;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns {

	//=====================================================================
	// FloatingRateDefinition
	//=====================================================================

	[LxSimpleComplexTypeDefinition("FloatingRateDefinition", "http://www.fpml.org/FpML-5/reporting")]
	public class FloatingRateDefinitionCt {

		//-----------------------------------------------------------------
		// calculatedRate
		//-----------------------------------------------------------------
		[LxElementValue("calculatedRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1, LxValueType = LxValueType.Normal, XsdType = XsdType.Decimal)]
		public Nullable<BigDecimal> CalculatedRate { get; set; } = null;

		//-----------------------------------------------------------------
		// floatingRateMultiplier
		//-----------------------------------------------------------------
		[LxElementValue("floatingRateMultiplier", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1, LxValueType = LxValueType.Normal, XsdType = XsdType.Decimal)]
		public Nullable<BigDecimal> FloatingRateMultiplier { get; set; } = null;

		//-----------------------------------------------------------------
		// spread
		//-----------------------------------------------------------------
		[LxElementValue("spread", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1, LxValueType = LxValueType.Normal, XsdType = XsdType.Decimal)]
		public Nullable<BigDecimal> Spread { get; set; } = null;

		//-----------------------------------------------------------------
		// rateObservation
		//-----------------------------------------------------------------
		[LxElementCt("rateObservation", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		public List<RateObservationCt> RateObservations { get; } = new List<RateObservationCt>();

		//-----------------------------------------------------------------
		// capRate
		//-----------------------------------------------------------------
		[LxElementCt("capRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		public List<StrikeCt> CapRates { get; } = new List<StrikeCt>();

		//-----------------------------------------------------------------
		// floorRate
		//-----------------------------------------------------------------
		[LxElementCt("floorRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		public List<StrikeCt> FloorRates { get; } = new List<StrikeCt>();

	}
}
