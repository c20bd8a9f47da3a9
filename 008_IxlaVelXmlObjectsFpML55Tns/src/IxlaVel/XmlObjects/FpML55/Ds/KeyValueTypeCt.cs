/*
 * Maps KeyValueType to a class whose content model comes entirely from AnyTypeCt.
 */
namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("KeyValueType", "http://www.w3.org/2000/09/xmldsig#")]
   public class KeyValueTypeCt
      : IxlaVel.XmlObjects.FpML55.Xsd.AnyTypeCt
   {
      public KeyValueTypeCt()
      {
      }
   }
}
