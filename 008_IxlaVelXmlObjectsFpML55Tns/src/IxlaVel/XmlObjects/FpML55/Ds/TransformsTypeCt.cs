/*
 * Wraps an ordered, possibly empty list of Transform children; the list is get-only, so callers
 * fill it rather than assign a new one.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("TransformsType", "http://www.w3.org/2000/09/xmldsig#")]
   public class TransformsTypeCt
   {
      [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("Transform", "http://www.w3.org/2000/09/xmldsig#", MinOccurs = 0, MaxOccurs = 2147483647)]
      public System.Collections.Generic.List<TransformTypeCt> Transforms { get; } = new System.Collections.Generic.List<TransformTypeCt>();
   }
}
