/*
 * Models SignatureType, the root of the XML signature object tree: an optional Id, required
 * SignedInfo and SignatureValue children, an optional KeyInfo, and any number of Object children.
 */
using System;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("SignatureType", "http://www.w3.org/2000/09/xmldsig#")]
   public class SignatureTypeCt
   {
      [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("Id", "", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Id)]
      public string Id
      {
         get;
         set;
      }
      /// <summary>
      /// Both required children start as their element subclasses, so a new instance already
      /// carries a SignedInfo whose own required members are filled the same way.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("SignedInfo", "http://www.w3.org/2000/09/xmldsig#", MinOccurs = 1, MaxOccurs = 1)]
      public SignedInfoTypeCt SignedInfo { get; set; } = new SignedInfoElm();
      [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("SignatureValue", "http://www.w3.org/2000/09/xmldsig#", MinOccurs = 1, MaxOccurs = 1)]
      public SignatureValueTypeCt SignatureValue { get; set; } = new SignatureValueElm();
      /// <summary>
      /// KeyInfo stays null when absent, unlike the two required members above.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("KeyInfo", "http://www.w3.org/2000/09/xmldsig#", MinOccurs = 0, MaxOccurs = 1)]
      public KeyInfoTypeCt KeyInfo
      {
         get;
         set;
      }
      /// <summary>
      /// Objects is get-only and starts empty; callers add ObjectTypeCt or Object_Elm instances.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("Object", "http://www.w3.org/2000/09/xmldsig#", MinOccurs = 0, MaxOccurs = 2147483647)]
      public System.Collections.Generic.List<ObjectTypeCt> Objects { get; } = new System.Collections.Generic.List<ObjectTypeCt>();
   }
}
