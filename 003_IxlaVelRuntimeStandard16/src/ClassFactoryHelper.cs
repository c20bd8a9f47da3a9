/*
 * Maps XML elements to runtime object types. CreateObject looks up an element name in a
 * namespace-keyed map of name-to-Type maps and instantiates the match, returning null if none is
 * found. When the context ignores namespaces, every inner map is searched in dictionary order and
 * the first match wins. The other two helpers read the element's xsi:type attribute and return its
 * local type name and its namespace.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace IxlaVel.Runtime.Standard20
{
  public static class ClassFactoryHelper
  {
    private static XmlObjectBase CreateObject(Dictionary<string, Type> itemMap, string elementName)
    {
      Type t;
      // The Type must have a public parameterless constructor and derive from XmlObjectBase, or
      // creation or the cast throws.
      if (itemMap.TryGetValue(elementName, out t))
        return (XmlObjectBase)Activator.CreateInstance(t);

      return null;
    }

    public static XmlObjectBase CreateObject(Dictionary<string, Dictionary<string, Type>> nsMap, string elementName, string elementNamespaceUri, SerializationContext context)
    {
      if (elementName == null || elementName == string.Empty)
        throw new LtInvalidParamException("The element to load has no name");

      if (context.IgnoreNamespaces)
      {
        foreach (Dictionary<string, Type> itemMap in nsMap.Values)
        {
          XmlObjectBase o = CreateObject(itemMap, elementName);
          if (o != null)
            return o;
        }
      }
      else
      {
        Dictionary<string, Type> itemMap;

        if (nsMap.TryGetValue(elementNamespaceUri, out itemMap))
        {
          XmlObjectBase o = CreateObject(itemMap, elementName);
          if (o != null)
            return o;
        }
      }

      return null;
    }

    public static string GetElementType(XmlElement elm)
    {
      string qname = "";
      XmlAttribute typeAttr = elm.GetAttributeNode("type", "http://www.w3.org/2001/XMLSchema-instance");
      if (typeAttr != null)
      {
        qname = typeAttr.Value;
        // Example: "tns:Address" yields "Address"; an unprefixed value is returned whole.
        if (qname.IndexOf(':') != -1)
          qname = qname.Substring(qname.IndexOf(':') + 1);
      }

      return qname;
    }

    public static string GetElementTypeNamespaceUri(XmlElement elm)
    {
      XmlAttribute typeAttr = elm.GetAttributeNode("type", "http://www.w3.org/2001/XMLSchema-instance");
      if (typeAttr != null)
      {
        string typeName = typeAttr.Value;
        if (typeName.IndexOf(':') != -1)
        {
          string prefix = typeName.Substring(0, typeName.IndexOf(':'));
          return elm.GetNamespaceOfPrefix(prefix);
        }
      }

      // Reached for an unprefixed or missing xsi:type, so the element's default namespace is used.
      return elm.GetNamespaceOfPrefix("");
    }
  }
}
