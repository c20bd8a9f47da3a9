/*
 * Models SignedInfoType: an optional Id, the required CanonicalizationMethod and SignatureMethod
 * children, then any number of Reference children.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("SignedInfoType", "http://www.w3.org/2000/09/xmldsig#")]
   public class SignedInfoTypeCt
   {
      [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("Id", "", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Id)]
      public string Id
      {
         get;
         set;
      }
      /// <summary>
      /// Both required method members default to their element subclasses, which add nothing to the
      /// type classes but give a new instance non-null members.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("CanonicalizationMethod", "http://www.w3.org/2000/09/xmldsig#", MinOccurs = 1, MaxOccurs = 1)]
      public CanonicalizationMethodTypeCt CanonicalizationMethod { get; set; } = new CanonicalizationMethodElm();
      [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("SignatureMethod", "http://www.w3.org/2000/09/xmldsig#", MinOccurs = 1, MaxOccurs = 1)]
      public SignatureMethodTypeCt SignatureMethod { get; set; } = new SignatureMethodElm();
      /// <summary>
      /// The list takes ReferenceTypeCt, so both ReferenceElm and plain ReferenceTypeCt instances
      /// can be added; it starts empty and is get-only.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("Reference", "http://www.w3.org/2000/09/xmldsig#", MinOccurs = 0, MaxOccurs = 2147483647)]
      public System.Collections.Generic.List<ReferenceTypeCt> References { get; } = new System.Collections.Generic.List<ReferenceTypeCt>();
   }
}
