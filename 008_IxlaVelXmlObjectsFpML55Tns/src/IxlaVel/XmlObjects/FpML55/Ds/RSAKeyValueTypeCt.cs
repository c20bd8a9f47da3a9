/*
 * Models RSAKeyValueType as two required base64Binary elements, Modulus and Exponent.
 */
namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("RSAKeyValueType", "http://www.w3.org/2000/09/xmldsig#")]
   public class RSAKeyValueTypeCt
   {
      /// <summary>
      /// Both members start as zero-length arrays because each has MinOccurs = 1, so neither is
      /// null on a new instance; they hold raw bytes, not parsed numbers.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("Modulus", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Base64Binary, MinOccurs = 1, MaxOccurs = 1)]
      public byte[] Modulus { get; set; } = new byte[0];
      [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("Exponent", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Base64Binary, MinOccurs = 1, MaxOccurs = 1)]
      public byte[] Exponent { get; set; } = new byte[0];
   }
}
