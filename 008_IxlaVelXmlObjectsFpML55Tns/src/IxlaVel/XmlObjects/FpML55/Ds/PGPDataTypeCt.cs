/*
 * Models PGPDataType: an optional key ID, any number of key packets, and any number of elements
 * from other namespaces kept as raw XElement trees.
 */
using System.Xml.Linq;

namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("PGPDataType", "http://www.w3.org/2000/09/xmldsig#")]
   public class PGPDataTypeCt
   {
      /// <summary>
      /// PGPKeyID is null when absent and is the only single-valued member here.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("PGPKeyID", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Base64Binary, MinOccurs = 0, MaxOccurs = 1)]
      public byte[] PGPKeyID
      {
         get;
         set;
      }
      /// <summary>
      /// Each entry holds one PGPKeyPacket element's bytes; the list starts empty and is get-only.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("PGPKeyPacket", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Base64Binary, MinOccurs = 0, MaxOccurs = 2147483647)]
      public System.Collections.Generic.List<byte[]> PGPKeyPackets { get; } = new System.Collections.Generic.List<byte[]>();
      /// <summary>
      /// The ##other value admits elements whose namespace differs from the XML Signature target
      /// namespace; they are held unparsed as XElement objects.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementAnyAttribute(TargetNamespaceUri = "http://www.w3.org/2000/09/xmldsig#", Namespaces = new string[] { "##other" }, MinOccurs = 0, MaxOccurs = 2147483647)]
      public System.Collections.Generic.List<System.Xml.Linq.XElement> AnyElements { get; } = new System.Collections.Generic.List<XElement>();
   }
}
