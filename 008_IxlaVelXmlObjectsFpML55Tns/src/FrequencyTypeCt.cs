using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;
using System.IO.Compression;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    ///The class models the FrequencyType complex type.
    ///<para>
    ///General description
    ///</para><para>A type describing a specification of the frequency of any kind of event.</para>
    ///<para>
    ///Underlying schema component: ComplexType
    ///</para><para>
    ///It is a complex type as described by Section 3.4 of the W3C XML schema standard.
    ///</para>
    ///</summary>

	[LxSimpleComplexTypeDefinition("FrequencyType", "http://www.fpml.org/FpML-5/reporting")]
	public class FrequencyTypeCt
	{
		///<summary>The value of FrequencyTypeScheme.</summary>
		 [LxAttribute("frequencyTypeScheme", "", LxValueType.Normal, XsdType.Attribute_Anyuri)]
		 public String FrequencyTypeScheme { get; set; }

		///<summary>The value of Value.</summary>
		 [LxValue(LxValueType.Normal, XsdType.Extended_String, MaxLength="255")]
		 public String Value { get; set; } = "";
	}
}
