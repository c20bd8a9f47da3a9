using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;
using System.Numerics;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType UnderlyerInterestLegCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("UnderlyerInterestLeg", "http://www.fpml.org/FpML-5/reporting")]
    public class UnderlyerInterestLegCt
      : DirectionalLegCt
    {
      /// <summary>
      /// Gets or Sets the FixedRate field of this element<br/>
      /// [XSD] element : fixedRate , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementValue("fixedRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, XsdType.BigDecimal, MinOccurs = 0, MaxOccurs = 1)]
      public BigDecimal? FixedRate { get; set; }
      /// <summary>
      /// Gets the SpreadSchedules List field this element<br/>
      /// [XSD] element : spreadSchedule , min-occurs : 0 , max-occurs : unbounded
      /// </summary>
      [LxElementCt("spreadSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
      public List<SpreadScheduleCt> SpreadSchedules { get; } = new List<SpreadScheduleCt>();
    }
}
