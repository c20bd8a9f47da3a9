using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType UnitQuantityCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("UnitQuantity", "http://www.fpml.org/FpML-5/reporting")]
    public class UnitQuantityCt
    {
      /// <summary>
      /// Gets or Sets the Id field of this element<br/>
      /// [XSD] attribute : id , use: optional
      /// </summary>
      [LxAttribute("id", "", LxValueType.Simple, XsdType.ID)]
      public String Id { get; set; }
      /// <summary>
      /// Gets or Sets the QuantityUnit field of this element<br/>
      /// [XSD] element : quantityUnit , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementCt("quantityUnit", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public QuantityUnitCt QuantityUnit { get; set; }
      /// <summary>
      /// Gets or Sets the Quantity field of this element<br/>
      /// [XSD] element : quantity , min-occurs : 0 , max-occurs : 1 , min-inclusive : 0
      /// </summary>
      [LxElementValue("quantity", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, XsdType.BigDecimal, MinOccurs = 0, MaxOccurs = 1, MinInclusive = "0")]
      public BigDecimal? Quantity { get; set; }
    }
}
