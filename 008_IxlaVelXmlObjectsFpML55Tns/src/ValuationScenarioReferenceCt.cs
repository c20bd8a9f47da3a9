using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType ValuationScenarioReferenceCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("ValuationScenarioReference", "http://www.fpml.org/FpML-5/reporting")]
    public class ValuationScenarioReferenceCt
      : ReferenceCt
    {
      /// <summary>
      /// Gets or Sets the Href field of this element<br/>
      /// [XSD] attribute : href , use: required
      /// </summary>
      [LxAttribute("href", "", LxValueType.Simple, XsdType.IDREF, Required = true)]
      public String Href { get; set; } = "";
    }
}
