/*
 * Binds the global DigestMethod element to DigestMethodTypeCt without adding any members.
 */
namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute("DigestMethod", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.ElementScopeType.Global)]
   public class DigestMethodElm
      : DigestMethodTypeCt
   {
      public DigestMethodElm()
      {
      }
   }
}
