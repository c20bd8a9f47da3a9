/*
 * Models SPKIDataType as a list of base64Binary SPKISexp values plus a list of elements from other
 * namespaces held as XElement trees.
 */
using System.Xml.Linq;

namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("SPKIDataType", "http://www.w3.org/2000/09/xmldsig#")]
   public class SPKIDataTypeCt
   {
      /// <summary>
      /// Each entry is one SPKISexp element's bytes; MinOccurs = 0 lets the list stay empty, and
      /// MaxOccurs = int.MaxValue leaves it unbounded.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("SPKISexp", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Base64Binary, MinOccurs = 0, MaxOccurs = 2147483647)]
      public System.Collections.Generic.List<byte[]> SPKISexps { get; } = new System.Collections.Generic.List<byte[]>();
      [IxlaVel.XmlObjects.Attribution.LxElementAnyAttribute(TargetNamespaceUri = "http://www.w3.org/2000/09/xmldsig#", Namespaces = new string[] { "##other" }, MinOccurs = 0, MaxOccurs = 2147483647)]
      public System.Collections.Generic.List<System.Xml.Linq.XElement> AnyElements { get; } = new System.Collections.Generic.List<XElement>();
   }
}
