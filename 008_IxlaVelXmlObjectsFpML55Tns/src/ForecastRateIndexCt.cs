using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ns;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	//=====================================================================
	// ForecastRateIndex
	//=====================================================================

	[LxSimpleComplexTypeDefinition("ForecastRateIndex", "http://www.fpml.org/FpML-5/reporting")]
	public class ForecastRateIndexCt {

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

	}
}
