using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;
using System.IO.Compression;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    ///The class models the FutureId complex type.
    ///<para>
    ///Underlying schema component: ComplexType
    ///</para><para>
    ///It is a complex type as described by Section 3.4 of the W3C XML schema standard.
    ///</para>
    ///</summary>

	[LxSimpleComplexTypeDefinition("FutureId", "http://www.fpml.org/FpML-5/reporting")]
	public class FutureIdCt
	{
		///<summary>The value of FutureIdScheme.</summary>
		 [LxAttribute("futureIdScheme", "", LxValueType.Normal, XsdType.Attribute_Anyuri)]
		 public String FutureIdScheme { get; set; }

		///<summary>The value of Value.</summary>
		 [LxValue(LxValueType.Normal, XsdType.Extended_String, MaxLength="255")]
		 public String Value { get; set; } = "";
	}
}
