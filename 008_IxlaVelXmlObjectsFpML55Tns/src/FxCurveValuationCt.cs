using IxlaVel.XmlObjects.Attribution;
using System.Numerics;
using System.IO.Compression;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    ///The class models the FxCurveValuation complex type.
    ///<para>
    ///Underlying schema component: ComplexType
    ///</para><para>
    ///It is a complex type as described by Section 3.4 of the W3C XML schema standard.
    ///</para>
    ///</summary>

	[LxSimpleComplexTypeDefinition("FxCurveValuation", "http://www.fpml.org/FpML-5/reporting")]
	public class FxCurveValuationCt : PricingStructureValuationCt
	{
		 /// <summary>
		 /// Both yield curves are held as references to pricing structures, not as embedded curve
		 /// data.
		 /// </summary>
		 [LxElementCt("settlementCurrencyYieldCurve", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public PricingStructureReferenceCt SettlementCurrencyYieldCurve { get; set; }

		 [LxElementCt("forecastCurrencyYieldCurve", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public PricingStructureReferenceCt ForecastCurrencyYieldCurve { get; set; }

		 [LxElementCt("spotRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public FxRateSetCt SpotRate { get; set; }

		 /// <summary>
		 /// Outright forward rates and forward points are separate term curves; either, both or
		 /// neither may be present.
		 /// </summary>
		 [LxElementCt("fxForwardCurve", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public TermCurveCt FxForwardCurve { get; set; }

		 [LxElementCt("fxForwardPointsCurve", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public TermCurveCt FxForwardPointsCurve { get; set; }
	}
}
