/*
 * Models ReferenceType: three optional unqualified attributes (Id, URI, Type), an optional
 * Transforms child, and the required DigestMethod and DigestValue children.
 */
using System;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("ReferenceType", "http://www.w3.org/2000/09/xmldsig#")]
   public class ReferenceTypeCt
   {
      /// <summary>
      /// The empty namespace argument marks these attributes as unqualified; each is null when
      /// absent.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("Id", "", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Id)]
      public string Id
      {
         get;
         set;
      }
      [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("URI", "", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.AnyURI)]
      public string URI
      {
         get;
         set;
      }
      [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("Type", "", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.AnyURI)]
      public string Type
      {
         get;
         set;
      }
      /// <summary>
      /// Transforms is null when the element is absent, unlike the required members below.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("Transforms", "http://www.w3.org/2000/09/xmldsig#", MinOccurs = 0, MaxOccurs = 1)]
      public TransformsTypeCt Transforms
      {
         get;
         set;
      }
      /// <summary>
      /// Typed as DigestMethodTypeCt but defaulting to a DigestMethodElm, the element subclass, so
      /// a new reference already has a non-null digest method with no content of its own.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("DigestMethod", "http://www.w3.org/2000/09/xmldsig#", MinOccurs = 1, MaxOccurs = 1)]
      public DigestMethodTypeCt DigestMethod { get; set; } = new DigestMethodElm();
      /// <summary>
      /// DigestValue defaults to a zero-length array, keeping the required member non-null until
      /// digest bytes are assigned.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("DigestValue", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Base64Binary, MinOccurs = 1, MaxOccurs = 1)]
      public byte[] DigestValue { get; set; } = new byte[0];
   }
}
