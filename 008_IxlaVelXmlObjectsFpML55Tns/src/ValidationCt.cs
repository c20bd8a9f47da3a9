using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType ValidationCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("Validation", "http://www.fpml.org/FpML-5/reporting")]
    public class ValidationCt
    {
      /// <summary>
      /// Gets or Sets the ValidationScheme field of this element<br/>
      /// [XSD] attribute : validationScheme , use: optional
      /// </summary>
      [LxAttribute("validationScheme", "", LxValueType.Simple, XsdType.Token)]
      public String ValidationScheme { get; set; }
      /// <summary>
      /// Gets or Sets the Value field of this element<br/>
      /// [XSD] content of type :  token - max-length: 255
      /// </summary>
      [LxValue(LxValueType.Simple, XsdType.RestrictedString, MaxLength = "255")]
      public String Value { get; set; } = "";
    }
}
