using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;
using System.IO.Compression;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    ///The class models the FxConversion complex type.
    ///<para>
    ///Underlying schema component: ComplexType
    ///</para><para>
    ///It is a complex type as described by Section 3.4 of the W3C XML schema standard.
    ///</para>
    ///</summary>

	[LxSimpleComplexTypeDefinition("FxConversion", "http://www.fpml.org/FpML-5/reporting")]
	public class FxConversionCt
	{
		 /// <summary>
		 /// Optional reference to the amount that the conversion applies to; null omits the
		 /// element.
		 /// </summary>
		 [LxElementCt("amountRelativeTo", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public AmountReferenceCt AmountRelativeTo { get; set; }

		 /// <summary>
		 /// Never null; an empty list writes no fxRate elements.
		 /// </summary>
		 [LxElementCt("fxRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		 public List<FxRateCt> FxRates { get; } = new List<FxRateCt>();
	}
}
