namespace IxlaVel.XmlObjects.FpML55.Tns {
   /// <summary>
   /// Delivery period/times profile for gas.
   /// </summary>
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinition("GasDeliveryPeriods", "http://www.fpml.org/FpML-5/reporting")]
   public class GasDeliveryPeriodsCt : CommodityDeliveryPeriodsCt {
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("supplyStartTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public PrevailingTimeCt SupplyStartTime {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("supplyEndTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public PrevailingTimeCt SupplyEndTime {
         get;
         set;
      }
      
      public GasDeliveryPeriodsCt() {
      }
   }
}
