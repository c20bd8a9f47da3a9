using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType UnderlyerLoanRateCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("UnderlyerLoanRate", "http://www.fpml.org/FpML-5/reporting")]
    public class UnderlyerLoanRateCt
    {
      /// <summary>
      /// Gets or Sets the LossOfStockBorrow field of this element<br/>
      /// [XSD] element : lossOfStockBorrow , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementValue("lossOfStockBorrow", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
      public Boolean? LossOfStockBorrow { get; set; }
      /// <summary>
      /// Gets or Sets the MaximumStockLoanRate field of this element<br/>
      /// [XSD] element : maximumStockLoanRate , min-occurs : 0 , max-occurs : 1 , min-inclusive : 0 , max-inclusive : 1
      /// </summary>
      [LxElementValue("maximumStockLoanRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, XsdType.BigDecimal, MinOccurs = 0, MaxOccurs = 1, MinInclusive = "0", MaxInclusive = "1")]
      public BigDecimal? MaximumStockLoanRate { get; set; }
      /// <summary>
      /// Gets or Sets the IncreasedCostOfStockBorrow field of this element<br/>
      /// [XSD] element : increasedCostOfStockBorrow , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementValue("increasedCostOfStockBorrow", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
      public Boolean? IncreasedCostOfStockBorrow { get; set; }
      /// <summary>
      /// Gets or Sets the InitialStockLoanRate field of this element<br/>
      /// [XSD] element : initialStockLoanRate , min-occurs : 0 , max-occurs : 1 , min-inclusive : 0 , max-inclusive : 1
      /// </summary>
      [LxElementValue("initialStockLoanRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, XsdType.BigDecimal, MinOccurs = 0, MaxOccurs = 1, MinInclusive = "0", MaxInclusive = "1")]
      public BigDecimal? InitialStockLoanRate { get; set; }
    }
}
