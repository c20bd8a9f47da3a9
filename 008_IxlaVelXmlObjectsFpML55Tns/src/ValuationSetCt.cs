using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;
using System.Numerics;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType ValuationSetCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("ValuationSet", "http://www.fpml.org/FpML-5/reporting")]
    public class ValuationSetCt
    {
      /// <summary>
      /// Gets or Sets the Id field of this element<br/>
      /// [XSD] attribute : id , use: optional
      /// </summary>
      [LxAttribute("id", "", LxValueType.Simple, XsdType.ID)]
      public String Id { get; set; }
      /// <summary>
      /// Gets or Sets the Name field of this element<br/>
      /// [XSD] element : name , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementValue("name", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, XsdType.String, MinOccurs = 0, MaxOccurs = 1)]
      public String Name { get; set; }
      /// <summary>
      /// Gets or Sets the BaseParty field of this element<br/>
      /// [XSD] element : baseParty , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementCt("baseParty", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public PartyReferenceCt BaseParty { get; set; }
      /// <summary>
      /// Gets or Sets the Detail field of this element<br/>
      /// [XSD] element : detail , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementCt("detail", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public ValuationSetDetailCt Detail { get; set; }
      /// <summary>
      /// Gets the ValuationScenarios List field this element<br/>
      /// [XSD] element : valuationScenario , min-occurs : 0 , max-occurs : unbounded
      /// </summary>
      [LxElementCt("valuationScenario", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
      public List<ValuationScenarioCt> ValuationScenarios { get; } = new List<ValuationScenarioCt>();
      /// <summary>
      /// Gets the ValuationScenarioReferences List field this element<br/>
      /// [XSD] element : valuationScenarioReference , min-occurs : 0 , max-occurs : unbounded
      /// </summary>
      [LxElementCt("valuationScenarioReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
      public List<ValuationScenarioReferenceCt> ValuationScenarioReferences { get; } = new List<ValuationScenarioReferenceCt>();
      /// <summary>
      /// Gets the QuotationCharacteristics List field this element<br/>
      /// [XSD] element : quotationCharacteristics , min-occurs : 0 , max-occurs : unbounded
      /// </summary>
      [LxElementCt("quotationCharacteristics", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
      public List<QuotationCharacteristicsCt> QuotationCharacteristics { get; } = new List<QuotationCharacteristicsCt>();
      /// <summary>
      /// Gets the SensitivitySetDefinitions List field this element<br/>
      /// [XSD] element : sensitivitySetDefinition , min-occurs : 0 , max-occurs : unbounded
      /// </summary>
      [LxElementCt("sensitivitySetDefinition", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
      public List<SensitivitySetDefinitionCt> SensitivitySetDefinitions { get; } = new List<SensitivitySetDefinitionCt>();
      /// <summary>
      /// Gets the AssetValuations List field this element<br/>
      /// [XSD] element : assetValuation , min-occurs : 0 , max-occurs : unbounded
      /// </summary>
      [LxElementCt("assetValuation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
      public List<AssetValuationCt> AssetValuations { get; } = new List<AssetValuationCt>();
    }
}
