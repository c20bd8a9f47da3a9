using System;

namespace IxlaVel.XmlObjects.FpML55.Tns {
   /// <summary>
   /// Amount which at the specified quotation basis determines the strike rate to be applied.
   /// </summary>
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinition("FxStrikePrice", "http://www.fpml.org/FpML-5/reporting")]
   public class FxStrikePriceCt {
      
      [IxlaVel.XmlObjects.Attribution.LxElementValue("rate", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.ANY, IxlaVel.XmlObjects.Attribution.XsdType.DECIMAL, MinOccurs = 0, MaxOccurs = 1, MinExclusive = "0")]
      public System.Nullable<BigDecimal> Rate {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementValue("strikeQuoteBasis", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.STRING, IxlaVel.XmlObjects.Attribution.XsdType.STRING, MinOccurs = 0, MaxOccurs = 1)]
      public StrikeQuoteBasisEnumEnum? StrikeQuoteBasis {
         get;
         set;
      }
      
      public FxStrikePriceCt() {
      }
   }
}
