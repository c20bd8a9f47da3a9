/*
 * Binds the global Reference element to ReferenceTypeCt without adding any members.
 */
namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute("Reference", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.ElementScopeType.Global)]
   public class ReferenceElm
      : ReferenceTypeCt
   {
      public ReferenceElm()
      {
      }
   }
}
