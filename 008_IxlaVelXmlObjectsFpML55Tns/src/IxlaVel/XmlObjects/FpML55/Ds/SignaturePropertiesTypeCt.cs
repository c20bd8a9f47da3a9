/*
 * Models SignaturePropertiesType as an optional Id attribute and an unbounded list of
 * SignatureProperty children.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("SignaturePropertiesType", "http://www.w3.org/2000/09/xmldsig#")]
   public class SignaturePropertiesTypeCt
   {
      [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("Id", "", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Id)]
      public string Id
      {
         get;
         set;
      }
      /// <summary>
      /// The list is get-only and starts empty, so callers add properties to it rather than assign
      /// a new list.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("SignatureProperty", "http://www.w3.org/2000/09/xmldsig#", MinOccurs = 0, MaxOccurs = 2147483647)]
      public System.Collections.Generic.List<SignaturePropertyTypeCt> SignatureProperties { get; } = new System.Collections.Generic.List<SignaturePropertyTypeCt>();
   }
}
