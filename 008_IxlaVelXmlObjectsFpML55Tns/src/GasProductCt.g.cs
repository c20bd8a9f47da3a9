using System;

namespace IxlaVel.XmlObjects.FpML55.Tns {
   /// <summary>
   /// Physically garnular gas specification applicable to commodity oriented unit sale transactions.
   /// </summary>
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinition("GasProduct", "http://www.fpml.org/FpML-5/reporting")]
   public class GasProductCt {
      
      [IxlaVel.XmlObjects.Attribution.LxElementValue("type", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.STRING, IxlaVel.XmlObjects.Attribution.XsdType.STRING, MinOccurs = 0, MaxOccurs = 1)]
      public GasProductTypeEnumEnum? Type {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementValue("calorificValue", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.ANY, IxlaVel.XmlObjects.Attribution.XsdType.DECIMAL, MinOccurs = 0, MaxOccurs = 1, MinInclusive = "0")]
      public System.Nullable<BigDecimal> CalorificValue {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("quality", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public GasQualityCt Quality {
         get;
         set;
      }
      
      public GasProductCt() {
      }
   }
}
