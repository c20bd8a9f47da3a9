/*
 * Maps SignaturePropertyType to a class whose content model comes entirely from AnyTypeCt.
 */
namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("SignaturePropertyType", "http://www.w3.org/2000/09/xmldsig#")]
   public class SignaturePropertyTypeCt
      : IxlaVel.XmlObjects.FpML55.Xsd.AnyTypeCt
   {
      public SignaturePropertyTypeCt()
      {
      }
   }
}
