using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ns;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	//=====================================================================
	// ForwardRateCurve
	//=====================================================================

	[LxSimpleComplexTypeDefinition("ForwardRateCurve", "http://www.fpml.org/FpML-5/reporting")]
	public class ForwardRateCurveCt {

		//-----------------------------------------------------------------
		// assetReference
		//-----------------------------------------------------------------
		[LxElementCt("assetReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AssetReferenceCt AssetReference { get; set; } = null;

		//-----------------------------------------------------------------
		// rateCurve
		//-----------------------------------------------------------------
		[LxElementCt("rateCurve", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public TermCurveCt RateCurve { get; set; } = null;

	}
}
