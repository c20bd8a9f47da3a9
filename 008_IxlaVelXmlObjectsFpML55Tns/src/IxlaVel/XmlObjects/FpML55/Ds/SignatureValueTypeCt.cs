/*
 * Models SignatureValueType as base64Binary text content plus an optional Id attribute.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("SignatureValueType", "http://www.w3.org/2000/09/xmldsig#")]
   public class SignatureValueTypeCt
   {
      [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("Id", "", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Id)]
      public string Id
      {
         get;
         set;
      }
      /// <summary>
      /// Value starts as a zero-length array, so the content is non-null on a new instance.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxValueAttribute(IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Base64Binary)]
      public byte[] Value { get; set; } = new byte[0];
   }
}
