/*
 * Binds the global Signature element to SignatureTypeCt without adding members, so element and
 * type share one content model.
 */
namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute("Signature", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.ElementScopeType.Global)]
   public class SignatureElm
      : SignatureTypeCt
   {
      public SignatureElm()
      {
      }
   }
}
