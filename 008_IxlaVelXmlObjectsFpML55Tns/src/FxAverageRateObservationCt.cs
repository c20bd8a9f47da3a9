using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;
using System.IO.Compression;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    ///The class models the FxAverageRateObservation complex type.
    ///<para>
    ///Underlying schema component: ComplexType
    ///</para><para>
    ///It is a complex type as described by Section 3.4 of the W3C XML schema standard.
    ///</para>
    ///</summary>

	[LxSimpleComplexTypeDefinition("FxAverageRateObservation", "http://www.fpml.org/FpML-5/reporting")]
	public class FxAverageRateObservationCt
	{
		 [LxElementValue("date", "http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Xsd_Date, MinOccurs=0, MaxOccurs=1)]
		 public Nullable<LxDateTime> Date { get; set; }

		 /// <summary>
		 /// Optional xs:decimal; BigDecimal avoids the range and precision limits of
		 /// System.Decimal.
		 /// </summary>
		 [LxElementValue("averageRateWeightingFactor", "http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Xsd_Decimal, MinOccurs=0, MaxOccurs=1)]
		 public Nullable<BigDecimal> AverageRateWeightingFactor { get; set; }

		 /// <summary>
		 /// MinInclusive "0" allows a rate of zero but not a negative rate.
		 /// </summary>
		 [LxElementValue("rate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Xsd_Decimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
		 public Nullable<BigDecimal> Rate { get; set; }
	}
}
