/*
 * Binds the global KeyInfo element to KeyInfoTypeCt without adding members.
 */
namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute("KeyInfo", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.ElementScopeType.Global)]
   public class KeyInfoElm
      : KeyInfoTypeCt
   {
      public KeyInfoElm()
      {
      }
   }
}
