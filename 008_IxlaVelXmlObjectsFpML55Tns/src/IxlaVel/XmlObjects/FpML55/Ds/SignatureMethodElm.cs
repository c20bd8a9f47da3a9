/*
 * Binds the global SignatureMethod element to SignatureMethodTypeCt without adding any members.
 */
namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute("SignatureMethod", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.ElementScopeType.Global)]
   public class SignatureMethodElm
      : SignatureMethodTypeCt
   {
      public SignatureMethodElm()
      {
      }
   }
}
