using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;
using System.IO.Compression;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    ///The class models the FxDisruptionEvents complex type.
    ///<para>
    ///General description
    ///</para><para>A type for FX disruption event provisions</para>
    ///<para>
    ///Underlying schema component: ComplexType
    ///</para><para>
    ///It is a complex type as described by Section 3.4 of the W3C XML schema standard.
    ///</para>
    ///</summary>

	[LxSimpleComplexTypeDefinition("FxDisruptionEvents", "http://www.fpml.org/FpML-5/reporting")]
	public class FxDisruptionEventsCt
	{
		 /// <summary>
		 /// Each item is written under the element name of its substitution group member, chosen
		 /// from the four listed types; the list is never null and keeps order.
		 /// </summary>
		 [LxElementSubstGrp(new Type[] { typeof(DualExchangeRateElm), typeof(ExchangeRestrictionsElm), typeof(PriceMaterialityElm), typeof(PriceSourceDisruptionElm) }, MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		 public List<FxDisruptionEventCt> FxDisruptionEvents { get; } = new List<FxDisruptionEventCt>();
	}
}
