using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;
using System.IO.Compression;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    ///The class models the FxDisruptionFallbacks complex type.
    ///<para>
    ///General description
    ///</para><para>A type for FX disruption fallback provisions.</para>
    ///<para>
    ///Underlying schema component: ComplexType
    ///</para><para>
    ///It is a complex type as described by Section 3.4 of the W3C XML schema standard.
    ///</para>
    ///</summary>

	[LxSimpleComplexTypeDefinition("FxDisruptionFallbacks", "http://www.fpml.org/FpML-5/reporting")]
	public class FxDisruptionFallbacksCt
	{
		 /// <summary>
		 /// Items are read and written through any of the six listed substitution elements; the
		 /// list starts empty, is never null and keeps the order of the items.
		 /// </summary>
		 [LxElementSubstGrp(new Type[] { typeof(CalculationAgentDeterminationElm), typeof(FallbackReferencePriceElm), typeof(NoFaultTerminationElm), typeof(NonDeliverableSubstituteElm), typeof(SettlementPostponementElm), typeof(ValuationPostponementElm) }, MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		 public List<FxDisruptionFallbackCt> FxDisruptionFallbacks { get; } = new List<FxDisruptionFallbackCt>();
	}
}
