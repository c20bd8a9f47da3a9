/*
 * Models X509IssuerSerialType as a required serial number and a required issuer name.
 */
using System;

namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("X509IssuerSerialType", "http://www.w3.org/2000/09/xmldsig#")]
   public class X509IssuerSerialTypeCt
   {
      /// <summary>
      /// The xsd integer serial is held as BigInteger because xsd:integer has no size bound; as a
      /// struct it defaults to zero rather than null.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("X509SerialNumber", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Integer, MinOccurs = 1, MaxOccurs = 1)]
      public System.Numerics.BigInteger X509SerialNumber
      {
         get;
         set;
      }
      /// <summary>
      /// The issuer name starts as an empty string so the required member is non-null on a new
      /// instance.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("X509IssuerName", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.String, MinOccurs = 1, MaxOccurs = 1)]
      public string X509IssuerName { get; set; } = "";
   }
}
