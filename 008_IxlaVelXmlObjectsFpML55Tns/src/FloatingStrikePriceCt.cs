using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ns;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	//=====================================================================
	// FloatingStrikePrice
	//=====================================================================

	[LxSimpleComplexTypeDefinition("FloatingStrikePrice", "http://www.fpml.org/FpML-5/reporting")]
	public class FloatingStrikePriceCt : FloatingLegCalculationCt {

		//-----------------------------------------------------------------
		// commodity
		//-----------------------------------------------------------------
		[LxElementCt("commodity", "http://www.fpml.org/FpML-5/reporting", MinOccurs=1, MaxOccurs=1)]
		public CommodityCt Commodity { get; set; } = new CommodityElm();

	}
}
