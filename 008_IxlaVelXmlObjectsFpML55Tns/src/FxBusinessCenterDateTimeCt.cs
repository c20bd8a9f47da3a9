using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;
using System.IO.Compression;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    ///The class models the FxBusinessCenterDateTime complex type.
    ///<para>
    ///Underlying schema component: ComplexType
    ///</para><para>
    ///It is a complex type as described by Section 3.4 of the W3C XML schema standard.
    ///</para>
    ///</summary>

	[LxSimpleComplexTypeDefinition("FxBusinessCenterDateTime", "http://www.fpml.org/FpML-5/reporting")]
	public class FxBusinessCenterDateTimeCt
	{
		 /// <summary>
		 /// Date and time are independent optional parts; either one may be null.
		 /// </summary>
		 [LxElementValue("date", "http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Xsd_Date, MinOccurs=0, MaxOccurs=1)]
		 public Nullable<LxDateTime> Date { get; set; }

		 [LxElementCt("time", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public BusinessCenterTimeCt Time { get; set; }
	}
}
