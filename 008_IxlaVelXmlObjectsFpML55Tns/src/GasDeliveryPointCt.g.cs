namespace IxlaVel.XmlObjects.FpML55.Tns {
   /// <summary>
   /// Point of delivery of a gas trade.
   /// </summary>
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinition("GasDeliveryPoint", "http://www.fpml.org/FpML-5/reporting")]
   public class GasDeliveryPointCt {
      
      [IxlaVel.XmlObjects.Attribution.LxAttribute("deliveryPointScheme", "", IxlaVel.XmlObjects.Attribution.LxValueType.ANY, IxlaVel.XmlObjects.Attribution.XsdType.ANYURI)]
      public string DeliveryPointScheme {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxValue(IxlaVel.XmlObjects.Attribution.LxValueType.ANY, IxlaVel.XmlObjects.Attribution.XsdType.NORMALIZEDSTRING, MaxLength="255")]
      public string Value {
         get;
         set;
      } = "";
      
      public GasDeliveryPointCt() {
      }
   }
}
