using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System.Numerics;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType UpperBoundCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("UpperBound", "http://www.fpml.org/FpML-5/reporting")]
    public class UpperBoundCt
    {
      /// <summary>
      /// Gets or Sets the MaximumInclusive field of this element<br/>
      /// [XSD] element : maximumInclusive , min-occurs : 0 , max-occurs : 1 , min-exclusive : 0
      /// </summary>
      [LxElementValue("maximumInclusive", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, XsdType.BigDecimal, MinOccurs = 0, MaxOccurs = 1, MinExclusive = "0")]
      public BigDecimal? MaximumInclusive { get; set; }
      /// <summary>
      /// Gets or Sets the MaximumExclusive field of this element<br/>
      /// [XSD] element : maximumExclusive , min-occurs : 0 , max-occurs : 1 , min-exclusive : 0
      /// </summary>
      [LxElementValue("maximumExclusive", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, XsdType.BigDecimal, MinOccurs = 0, MaxOccurs = 1, MinExclusive = "0")]
      public BigDecimal? MaximumExclusive { get; set; }
    }
}
