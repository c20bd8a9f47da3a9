/*
 * Binds the global CanonicalizationMethod element of the XML Signature namespace to a class that
 * adds nothing to CanonicalizationMethodTypeCt.
 */
namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute("CanonicalizationMethod", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.ElementScopeType.Global)]
   public class CanonicalizationMethodElm
      : CanonicalizationMethodTypeCt
   {
      public CanonicalizationMethodElm()
      {
      }
   }
}
