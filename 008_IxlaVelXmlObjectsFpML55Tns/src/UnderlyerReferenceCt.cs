using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType UnderlyerReferenceCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("UnderlyerReference", "http://www.fpml.org/FpML-5/reporting")]
    public class UnderlyerReferenceCt
      : ReferenceCt
    {
      /// <summary>
      /// Gets or Sets the Href field of this element<br/>
      /// [XSD] attribute : href , use: optional
      /// </summary>
      [LxAttribute("href", "", LxValueType.Simple, XsdType.String)]
      public String Href { get; set; }
    }
}
