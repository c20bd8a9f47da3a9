using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;
using System.Numerics;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType ValuationsCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("Valuations", "http://www.fpml.org/FpML-5/reporting")]
    public class ValuationsCt
    {
      /// <summary>
      /// Gets the Valuations List field this element<br/>
      /// [XSD] element : valuation , min-occurs : 0 , max-occurs : unbounded
      /// </summary>
      [LxElementCt("valuation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
      public List<AssetValuationCt> Valuations { get; } = new List<AssetValuationCt>();
      /// <summary>
      /// Gets the ValuationReferences List field this element<br/>
      /// [XSD] element : valuationReference , min-occurs : 0 , max-occurs : unbounded
      /// </summary>
      [LxElementCt("valuationReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
      public List<ValuationReferenceCt> ValuationReferences { get; } = new List<ValuationReferenceCt>();
    }
}
