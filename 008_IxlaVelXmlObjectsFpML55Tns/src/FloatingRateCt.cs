using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ns;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns {

	//=====================================================================
	// FloatingRate
	//=====================================================================

	[LxSimpleComplexTypeDefinition("FloatingRate", "http://www.fpml.org/FpML-5/reporting")]
	public class FloatingRateCt : RateCt {

		//-----------------------------------------------------------------
		// floatingRateIndex
		//-----------------------------------------------------------------
		[LxElementCt("floatingRateIndex", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public FloatingRateIndexCt FloatingRateIndex { get; set; } = null;

		//-----------------------------------------------------------------
		// indexTenor
		//-----------------------------------------------------------------
		[LxElementCt("indexTenor", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public PeriodCt IndexTenor { get; set; } = null;

		//-----------------------------------------------------------------
		// floatingRateMultiplierSchedule
		//-----------------------------------------------------------------
		[LxElementCt("floatingRateMultiplierSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public ScheduleCt FloatingRateMultiplierSchedule { get; set; } = null;

		//-----------------------------------------------------------------
		// rateTreatment
		//-----------------------------------------------------------------
		[LxElementValue("rateTreatment", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1, LxValueType = LxValueType.Enumeration, XsdType = XsdType.NmToken)]
		public Nullable<RateTreatmentEnumEnum> RateTreatment { get; set; } = null;

		//-----------------------------------------------------------------
		// spreadSchedule
		//-----------------------------------------------------------------
		[LxElementCt("spreadSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		public List<SpreadScheduleCt> SpreadSchedules { get; } = new List<SpreadScheduleCt>();

		//-----------------------------------------------------------------
		// capRateSchedule
		//-----------------------------------------------------------------
		[LxElementCt("capRateSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		public List<StrikeScheduleCt> CapRateSchedules { get; } = new List<StrikeScheduleCt>();

		//-----------------------------------------------------------------
		// floorRateSchedule
		//-----------------------------------------------------------------
		[LxElementCt("floorRateSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		public List<StrikeScheduleCt> FloorRateSchedules { get; } = new List<StrikeScheduleCt>();

	}
}
