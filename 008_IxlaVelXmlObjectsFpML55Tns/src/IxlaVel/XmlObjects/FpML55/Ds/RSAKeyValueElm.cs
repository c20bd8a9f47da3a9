/*
 * Binds the global RSAKeyValue element to RSAKeyValueTypeCt without adding any members.
 */
namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute("RSAKeyValue", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.ElementScopeType.Global)]
   public class RSAKeyValueElm
      : RSAKeyValueTypeCt
   {
      public RSAKeyValueElm()
      {
      }
   }
}
