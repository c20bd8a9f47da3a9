/*
 * Holds the children of the DSAKeyValueType complex type as byte arrays, each mapped by an
 * attribute to a base64Binary element in the XML Signature namespace. Optional members (MinOccurs
 * = 0) have no initializer and start as null, so null stands for an absent element; the one
 * required member, Y, starts as an empty array.
 */
namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("DSAKeyValueType", "http://www.w3.org/2000/09/xmldsig#")]
   public class DSAKeyValueTypeCt
   {
      /// <summary>
      /// P, Q and G are separate optional members; nothing in this class checks that they are set
      /// together.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("P", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Base64Binary, MinOccurs = 0, MaxOccurs = 1)]
      public byte[] P
      {
         get;
         set;
      }
      [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("Q", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Base64Binary, MinOccurs = 0, MaxOccurs = 1)]
      public byte[] Q
      {
         get;
         set;
      }
      [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("G", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Base64Binary, MinOccurs = 0, MaxOccurs = 1)]
      public byte[] G
      {
         get;
         set;
      }
      /// <summary>
      /// Y defaults to a zero-length array rather than null, matching its MinOccurs = 1, so a
      /// caller that never assigns it still holds a non-null, empty value.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("Y", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Base64Binary, MinOccurs = 1, MaxOccurs = 1)]
      public byte[] Y { get; set; } = new byte[0];
      [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("J", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Base64Binary, MinOccurs = 0, MaxOccurs = 1)]
      public byte[] J
      {
         get;
         set;
      }
      /// <summary>
      /// Seed and PgenCounter are likewise independent optional arrays, null until assigned.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("Seed", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Base64Binary, MinOccurs = 0, MaxOccurs = 1)]
      public byte[] Seed
      {
         get;
         set;
      }
      [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("PgenCounter", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Base64Binary, MinOccurs = 0, MaxOccurs = 1)]
      public byte[] PgenCounter
      {
         get;
         set;
      }
   }
}
