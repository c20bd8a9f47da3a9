/*
 * Models X509DataType as six independent lists, one per kind of child: issuer-serial pairs,
 * subject key identifiers, subject names, certificates, CRLs, and elements from other namespaces.
 * Every member is a get-only list initialized empty, so a new instance has no children and callers
 * add entries rather than assign lists. Base64Binary children are stored as byte arrays, subject
 * names as strings.
 */
using System;
using System.Xml.Linq;

namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("X509DataType", "http://www.w3.org/2000/09/xmldsig#")]
   public class X509DataTypeCt
   {
      /// <summary>
      /// Issuer-serial entries are structured objects rather than text; X509IssuerSerialTypeCt
      /// holds their two required fields.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("X509IssuerSerial", "http://www.w3.org/2000/09/xmldsig#", MinOccurs = 0, MaxOccurs = 2147483647)]
      public System.Collections.Generic.List<X509IssuerSerialTypeCt> X509IssuerSerials { get; } = new System.Collections.Generic.List<X509IssuerSerialTypeCt>();
      /// <summary>
      /// X509SKIS and X509CRLS are the property names as written; the attributes map them to the
      /// X509SKI and X509CRL element names.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("X509SKI", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Base64Binary, MinOccurs = 0, MaxOccurs = 2147483647)]
      public System.Collections.Generic.List<byte[]> X509SKIS { get; } = new System.Collections.Generic.List<byte[]>();
      [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("X509SubjectName", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.String, MinOccurs = 0, MaxOccurs = 2147483647)]
      public System.Collections.Generic.List<string> X509SubjectNames { get; } = new System.Collections.Generic.List<string>();
      [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("X509Certificate", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Base64Binary, MinOccurs = 0, MaxOccurs = 2147483647)]
      public System.Collections.Generic.List<byte[]> X509Certificates { get; } = new System.Collections.Generic.List<byte[]>();
      [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("X509CRL", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.LxValueType.Unspecified, IxlaVel.XmlObjects.Attribution.XsdType.Base64Binary, MinOccurs = 0, MaxOccurs = 2147483647)]
      public System.Collections.Generic.List<byte[]> X509CRLS { get; } = new System.Collections.Generic.List<byte[]>();
      /// <summary>
      /// Foreign elements matched by ##other are kept as XElement trees.
      /// </summary>
      [IxlaVel.XmlObjects.Attribution.LxElementAnyAttribute(TargetNamespaceUri = "http://www.w3.org/2000/09/xmldsig#", Namespaces = new string[] { "##other" }, MinOccurs = 0, MaxOccurs = 2147483647)]
      public System.Collections.Generic.List<System.Xml.Linq.XElement> AnyElements { get; } = new System.Collections.Generic.List<XElement>();
   }
}
