/*
 * Models ManifestType as an optional unqualified Id attribute plus an ordered list of Reference
 * children.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("ManifestType", "http://www.w3.org/2000/09/xmldsig#")]
   public class ManifestTypeCt
   {
      [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("Id", "", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Id)]
      public string Id
      {
         get;
         set;
      }
      /// <summary>
      /// MaxOccurs = 2147483647 is int.MaxValue, standing for an unbounded count; the list is
      /// get-only and starts empty, so callers add references instead of replacing it.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("Reference", "http://www.w3.org/2000/09/xmldsig#", MinOccurs = 0, MaxOccurs = 2147483647)]
      public System.Collections.Generic.List<ReferenceTypeCt> References { get; } = new System.Collections.Generic.List<ReferenceTypeCt>();
   }
}
