using IxlaVel.XmlObjects.Attribution;
using System.Numerics;
using System.IO.Compression;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    ///The class models the FxCurve complex type.
    ///<para>
    ///General description
    ///</para><para>A model market data curve. Composed of a unique quoted currency pair.</para>
    ///<para>
    ///Underlying schema component: ComplexType
    ///</para><para>
    ///It is a complex type as described by Section 3.4 of the W3C XML schema standard.
    ///</para>
    ///</summary>

	[LxSimpleComplexTypeDefinition("FxCurve", "http://www.fpml.org/FpML-5/reporting")]
	public class FxCurveCt : PricingStructureCt
	{
		 /// <summary>
		 /// Single optional currency pair added to the inherited pricing structure fields; the
		 /// schema describes it as unique per curve.
		 /// </summary>
		 [LxElementCt("quotedCurrencyPair", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public QuotedCurrencyPairCt QuotedCurrencyPair { get; set; }
	}
}
