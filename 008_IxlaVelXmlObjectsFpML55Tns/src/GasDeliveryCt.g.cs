namespace IxlaVel.XmlObjects.FpML55.Tns {
   /// <summary>
   /// Holds the physical commodity characteristics of a gas delivery to include: the delivery point, optional interconnection point, hubs, the type of delivery, entry and withdrawal points.
   /// </summary>
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinition("GasDelivery", "http://www.fpml.org/FpML-5/reporting")]
   public class GasDeliveryCt {
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("deliveryPoint", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public GasDeliveryPointCt DeliveryPoint {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("entryPoint", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public CommodityDeliveryPointCt EntryPoint {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("withdrawalPoint", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public CommodityDeliveryPointCt WithdrawalPoint {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementValue("deliveryType", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.STRING, IxlaVel.XmlObjects.Attribution.XsdType.STRING, MinOccurs = 0, MaxOccurs = 1)]
      public DeliveryTypeEnumEnum? DeliveryType {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("interconnectionPoint", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public InterconnectionPointCt InterconnectionPoint {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("buyerHub", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public CommodityHubCt BuyerHub {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("sellerHub", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public CommodityHubCt SellerHub {
         get;
         set;
      }
      
      public GasDeliveryCt() {
      }
   }
}
