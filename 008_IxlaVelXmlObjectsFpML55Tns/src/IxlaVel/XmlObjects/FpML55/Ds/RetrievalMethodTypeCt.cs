/*
 * Models RetrievalMethodType: optional URI and Type attributes, both typed anyURI but held as
 * plain strings, and an optional Transforms child.
 */
using System;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("RetrievalMethodType", "http://www.w3.org/2000/09/xmldsig#")]
   public class RetrievalMethodTypeCt
   {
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
      /// Shares TransformsTypeCt with ReferenceTypeCt; null here means no Transforms child is
      /// present.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("Transforms", "http://www.w3.org/2000/09/xmldsig#", MinOccurs = 0, MaxOccurs = 1)]
      public TransformsTypeCt Transforms
      {
         get;
         set;
      }
   }
}
