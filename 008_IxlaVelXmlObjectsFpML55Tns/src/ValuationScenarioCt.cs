using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;
using System.Numerics;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType ValuationScenarioCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("ValuationScenario", "http://www.fpml.org/FpML-5/reporting")]
    public class ValuationScenarioCt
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
      /// Gets or Sets the ValuationDate field of this element<br/>
      /// [XSD] element : valuationDate , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementCt("valuationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public IdentifiedDateCt ValuationDate { get; set; }
      /// <summary>
      /// Gets or Sets the MarketReference field of this element<br/>
      /// [XSD] element : marketReference , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementCt("marketReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public MarketReferenceCt MarketReference { get; set; }
      /// <summary>
      /// Gets the Shifts List field this element<br/>
      /// [XSD] element : shift , min-occurs : 0 , max-occurs : unbounded
      /// </summary>
      [LxElementCt("shift", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
      public List<PricingParameterShiftCt> Shifts { get; } = new List<PricingParameterShiftCt>();
      /// <summary>
      /// Gets the Replacements List field this element<br/>
      /// [XSD] element : replacement , min-occurs : 0 , max-occurs : unbounded
      /// </summary>
      [LxElementCt("replacement", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
      public List<PricingInputReplacementCt> Replacements { get; } = new List<PricingInputReplacementCt>();
    }
}
