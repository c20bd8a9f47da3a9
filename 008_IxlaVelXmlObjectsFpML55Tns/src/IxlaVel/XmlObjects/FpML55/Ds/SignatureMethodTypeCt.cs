/*
 * Maps SignatureMethodType to a class whose content model comes entirely from AnyTypeCt.
 */
namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("SignatureMethodType", "http://www.w3.org/2000/09/xmldsig#")]
   public class SignatureMethodTypeCt
      : IxlaVel.XmlObjects.FpML55.Xsd.AnyTypeCt
   {
      public SignatureMethodTypeCt()
      {
      }
   }
}
