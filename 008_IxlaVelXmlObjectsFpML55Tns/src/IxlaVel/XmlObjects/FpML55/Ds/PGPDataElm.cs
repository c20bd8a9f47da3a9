/*
 * Binds the global PGPData element to PGPDataTypeCt without adding members.
 */
namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute("PGPData", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.ElementScopeType.Global)]
   public class PGPDataElm
      : PGPDataTypeCt
   {
      public PGPDataElm()
      {
      }
   }
}
