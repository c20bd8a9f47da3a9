using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;
using System.Numerics;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType UnprocessedPositionCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("UnprocessedPosition", "http://www.fpml.org/FpML-5/reporting")]
    public class UnprocessedPositionCt
    {
      /// <summary>
      /// Gets or Sets the PositionId field of this element<br/>
      /// [XSD] element : positionId , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementCt("positionId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public PositionIdCt PositionId { get; set; }
      /// <summary>
      /// Gets or Sets the Version field of this element<br/>
      /// [XSD] element : version , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementValue("version", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, XsdType.Nonnegative, MinOccurs = 0, MaxOccurs = 1)]
      public BigInteger? Version { get; set; }
      /// <summary>
      /// Gets the Reasons List field this element<br/>
      /// [XSD] element : reason , min-occurs : 0 , max-occurs : unbounded
      /// </summary>
      [LxElementCt("reason", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
      public List<ReasonCt> Reasons { get; } = new List<ReasonCt>();
    }
}
