using System;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ns;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	//=====================================================================
	// FloatingRateCalculation
	//=====================================================================

	[LxSimpleComplexTypeDefinition("FloatingRateCalculation", "http://www.fpml.org/FpML-5/reporting")]
	public class FloatingRateCalculationCt : FloatingRateCt {

		//-----------------------------------------------------------------
		// initialRate
		//-----------------------------------------------------------------
		[LxElementValue("initialRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1, LxValueType = LxValueType.Normal, XsdType = XsdType.Decimal)]
		public Nullable<BigDecimal> InitialRate { get; set; } = null;

		//-----------------------------------------------------------------
		// finalRateRounding
		//-----------------------------------------------------------------
		[LxElementCt("finalRateRounding", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public RoundingCt FinalRateRounding { get; set; } = null;

		//-----------------------------------------------------------------
		// averagingMethod
		//-----------------------------------------------------------------
		[LxElementValue("averagingMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1, LxValueType = LxValueType.Enumeration, XsdType = XsdType.NmToken)]
		public Nullable<AveragingMethodEnumEnum> AveragingMethod { get; set; } = null;

		//-----------------------------------------------------------------
		// negativeInterestRateTreatment
		//-----------------------------------------------------------------
		[LxElementValue("negativeInterestRateTreatment", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1, LxValueType = LxValueType.Enumeration, XsdType = XsdType.NmToken)]
		public Nullable<NegativeInterestRateTreatmentEnumEnum> NegativeInterestRateTreatment { get; set; } = null;

	}
}
