using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;
using System.IO.Compression;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    ///The class models the FxDisruption complex type.
    ///<para>
    ///General description
    ///</para><para>A type used to define the parameters to identify and determine how to handle market disruption events that affect FX products. </para>
    ///<para>
    ///Underlying schema component: ComplexType
    ///</para><para>
    ///It is a complex type as described by Section 3.4 of the W3C XML schema standard.
    ///</para>
    ///</summary>

	[LxSimpleComplexTypeDefinition("FxDisruption", "http://www.fpml.org/FpML-5/reporting")]
	public class FxDisruptionCt
	{
		 /// <summary>
		 /// Base and reference currencies are single optional elements; null omits them.
		 /// </summary>
		 [LxElementCt("baseCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public CurrencyCt BaseCurrency { get; set; }

		 [LxElementCt("referenceCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public CurrencyCt ReferenceCurrency { get; set; }

		 /// <summary>
		 /// Getter-only list, never null; an empty list writes no provisions elements.
		 /// </summary>
		 [LxElementCt("provisions", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		 public List<FxDisruptionProvisionsCt> Provisions { get; } = new List<FxDisruptionProvisionsCt>();
	}
}
