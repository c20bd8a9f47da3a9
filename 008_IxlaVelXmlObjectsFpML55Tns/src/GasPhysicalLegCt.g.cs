namespace IxlaVel.XmlObjects.FpML55.Tns {
   /// <summary>
   /// Physical gas trade features.
   /// </summary>
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinition("GasPhysicalLeg", "http://www.fpml.org/FpML-5/reporting")]
   public class GasPhysicalLegCt : PhysicalSwapLegCt {
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("deliveryPeriods", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public GasDeliveryPeriodsCt DeliveryPeriods {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("gas", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public GasProductCt Gas {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("deliveryConditions", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public GasDeliveryCt DeliveryConditions {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("deliveryQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public GasPhysicalQuantityCt DeliveryQuantity {
         get;
         set;
      }
      
      public GasPhysicalLegCt() {
      }
   }
}
