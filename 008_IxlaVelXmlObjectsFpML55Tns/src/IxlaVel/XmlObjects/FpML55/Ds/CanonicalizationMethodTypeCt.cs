/*
 * Maps the CanonicalizationMethodType complex type to a class whose whole content model comes from
 * the inherited AnyTypeCt.
 */
namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("CanonicalizationMethodType", "http://www.w3.org/2000/09/xmldsig#")]
   public class CanonicalizationMethodTypeCt
      : IxlaVel.XmlObjects.FpML55.Xsd.AnyTypeCt
   {
      public CanonicalizationMethodTypeCt()
      {
      }
   }
}
