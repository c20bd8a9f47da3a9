/*
 * Binds the global DSAKeyValue element to DSAKeyValueTypeCt, so an element instance carries
 * exactly the type's seven byte-array members.
 */
namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute("DSAKeyValue", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.ElementScopeType.Global)]
   public class DSAKeyValueElm
      : DSAKeyValueTypeCt
   {
      public DSAKeyValueElm()
      {
      }
   }
}
