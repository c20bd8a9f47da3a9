using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;
using System.Numerics;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType ValuationDocumentCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("ValuationDocument", "http://www.fpml.org/FpML-5/reporting")]
    public class ValuationDocumentCt
      : DataDocumentCt
    {
      /// <summary>
      /// Gets the Markets List field this element<br/>
      /// [XSD] element : market , min-occurs : 0 , max-occurs : unbounded
      /// </summary>
      [LxElementCt("market", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
      public List<MarketCt> Markets { get; } = new List<MarketCt>();
      /// <summary>
      /// Gets the ValuationSets List field this element<br/>
      /// [XSD] element : valuationSet , min-occurs : 0 , max-occurs : unbounded
      /// </summary>
      [LxElementCt("valuationSet", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
      public List<ValuationSetCt> ValuationSets { get; } = new List<ValuationSetCt>();
    }
}
