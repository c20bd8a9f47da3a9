/*
 * Binds the global KeyValue element to KeyValueTypeCt without adding any members.
 */
namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute("KeyValue", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.ElementScopeType.Global)]
   public class KeyValueElm
      : KeyValueTypeCt
   {
      public KeyValueElm()
      {
      }
   }
}
