using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType UnitCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("Unit", "http://www.fpml.org/FpML-5/reporting")]
    public class UnitCt
    {
      /// <summary>
      /// Gets or Sets the UnitScheme field of this element<br/>
      /// [XSD] attribute : unitScheme , use: optional
      /// </summary>
      [LxAttribute("unitScheme", "", LxValueType.Simple, XsdType.Token)]
      public String UnitScheme { get; set; }
      /// <summary>
      /// Gets or Sets the Value field of this element<br/>
      /// [XSD] content of type :  token - max-length: 255
      /// </summary>
      [LxValue(LxValueType.Simple, XsdType.RestrictedString, MaxLength = "255")]
      public String Value { get; set; } = "";
    }
}
