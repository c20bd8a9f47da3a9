/*
 * Binds the global RetrievalMethod element to RetrievalMethodTypeCt without adding any members.
 */
namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute("RetrievalMethod", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.ElementScopeType.Global)]
   public class RetrievalMethodElm
      : RetrievalMethodTypeCt
   {
      public RetrievalMethodElm()
      {
      }
   }
}
