using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType ValuationCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("Valuation", "http://www.fpml.org/FpML-5/reporting")]
    public class ValuationCt
    {
      /// <summary>
      /// Gets or Sets the Id field of this element<br/>
      /// [XSD] attribute : id , use: optional
      /// </summary>
      [LxAttribute("id", "", LxValueType.Simple, XsdType.ID)]
      public String Id { get; set; }
      /// <summary>
      /// Gets or Sets the DefinitionRef field of this element<br/>
      /// [XSD] attribute : definitionRef , use: optional
      /// </summary>
      [LxAttribute("definitionRef", "", LxValueType.Simple, XsdType.IDREF)]
      public String DefinitionRef { get; set; }
      /// <summary>
      /// Gets or Sets the ObjectReference field of this element<br/>
      /// [XSD] element : objectReference , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementCt("objectReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public AnyAssetReferenceCt ObjectReference { get; set; }
      /// <summary>
      /// Gets or Sets the ValuationScenarioReference field of this element<br/>
      /// [XSD] element : valuationScenarioReference , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementCt("valuationScenarioReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public ValuationScenarioReferenceCt ValuationScenarioReference { get; set; }
    }
}
