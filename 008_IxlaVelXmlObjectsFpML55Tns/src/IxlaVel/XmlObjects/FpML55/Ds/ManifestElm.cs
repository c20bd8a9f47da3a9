/*
 * Binds the global Manifest element to ManifestTypeCt without adding any members.
 */
namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute("Manifest", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.ElementScopeType.Global)]
   public class ManifestElm
      : ManifestTypeCt
   {
      public ManifestElm()
      {
      }
   }
}
