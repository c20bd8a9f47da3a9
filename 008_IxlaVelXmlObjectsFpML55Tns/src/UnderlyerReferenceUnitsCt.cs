using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System.Numerics;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType UnderlyerReferenceUnitsCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("UnderlyerReferenceUnits", "http://www.fpml.org/FpML-5/reporting")]
    public class UnderlyerReferenceUnitsCt
    {
      /// <summary>
      /// Gets or Sets the UnderlyerReference field of this element<br/>
      /// [XSD] element : underlyerReference , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementCt("underlyerReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public TradeUnderlyerReferenceCt UnderlyerReference { get; set; }
      /// <summary>
      /// Gets or Sets the Quantity field of this element<br/>
      /// [XSD] element : quantity , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementValue("quantity", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, XsdType.BigDecimal, MinOccurs = 0, MaxOccurs = 1)]
      public BigDecimal? Quantity { get; set; }
    }
}
