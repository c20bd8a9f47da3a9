/*
 * Maps TransformType to a class whose content model comes entirely from AnyTypeCt.
 */
namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("TransformType", "http://www.w3.org/2000/09/xmldsig#")]
   public class TransformTypeCt
      : IxlaVel.XmlObjects.FpML55.Xsd.AnyTypeCt
   {
      public TransformTypeCt()
      {
      }
   }
}
