using System;
using System.Xml;
using System.Xml.Linq;


namespace IxlaVel.Runtime.Standard16
{
  /// <summary>
  ///	class Element
  ///	Represents an Element contained in an XMLObject. This Element 
  /// may or may not be stored as a member within its parent XMLObject
  /// (it may just be an item in a collection or a choice)
  /// 
  /// It is capable of storing information at each of the following levels
  ///  <Element>
  ///  Text
  ///  </Element>
  ///  + this element may contain child XMLObjects.
  /// </summary>
  public class Element : XmlObjectBase
  {
    private string _name;
    private string _text;
    private string _namespace;
    private string _namespaceRestriction;
    private string _targetNamespace;

    private AttributeCol _attributes;
    private ElementCol _childElements;


    /// <summary>
    ///	CreatorBehaviour
    /// Calling the default constructor sets up the object by pre-creating
    /// all of the needed items. The settings for the object will be inherited from the parent.
    /// </summary>
    public Element()
      : this("Element")
    {
    }

    public Element(string elementName)
      : this(elementName, "", "##any", "")
    {
    }

    public Element(string elementName, string elementNamespace)
      : this(elementName, elementNamespace, elementNamespace, "")
    {
      // This constructor also passes the namespace as the restriction, so wildcard tokens are
      // rejected. A token such as "##any" would otherwise become the element's real namespace.
      if (elementNamespace == "##any" || elementNamespace == "##other" || elementNamespace == "##local" || elementNamespace == "##targetNamespace")
        throw new LtInvalidNamespaceException("Invalid Namespace [" + elementNamespace + "]");
    }

    public Element(string elementName, string elementNamespace, string namespaceRestriction, string targetNamespace)
    {
      // A null is normalised to "" so that later comparisons and XName construction never see
      // null.
      if (elementName == null)
        elementName = "";

      if (elementNamespace == null)
        elementNamespace = "";

      if (namespaceRestriction == null)
        namespaceRestriction = "";

      if (targetNamespace == null)
        targetNamespace = "";

      // The check runs before any field is set, so a namespace that fails the restriction throws
      // before the object is initialised.
      XmlObjectBase.TestNamespace(elementNamespace, namespaceRestriction, targetNamespace);

      _text = "";
      _name = elementName;
      _namespace = elementNamespace;
      _namespaceRestriction = namespaceRestriction;
      _targetNamespace = targetNamespace;

      // Attributes accept any namespace, but they are created with this element's namespace and
      // target namespace.
      _attributes = new AttributeCol(elementNamespace, "##any", targetNamespace);
      _childElements = new ElementCol(elementNamespace, "##any", targetNamespace, 0, -1);
    }

    public Element(XmlObjectBase elm)
      : this("", "", "##any", "")
    {
      // Converts another object by writing it out and parsing the text back. The "xs" alias makes
      // instance attributes such as type get a fixed prefix in that text.
      SerializationContext context = new SerializationContext();
      context.DefaultNamespaceURI = null;
      context.NamespaceAliases.Add("xs", "http://www.w3.org/2001/XMLSchema-instance");

      var doc = XDocument.Parse(elm.ToXml(false, System.Xml.Linq.SaveOptions.DisableFormatting, EOLType.LF, context));
      CopyXmlElement(doc.Root);
    }

    public Element(System.Xml.Linq.XElement elm)
      : this("", "", "##any", "")
    {
      CopyXmlElement(elm);
    }

    /// <summary>
    /// Checks the namespace of this element, its attributes and its child elements
    /// against the given restriction.
    /// </summary>
    public void SetNamespaceRestrictions(string strNamespaceRestriction, string strTargetNamespace)
    {
      try
      {
        XmlObjectBase.TestNamespace(_namespace, strNamespaceRestriction, strTargetNamespace);
      }
      catch (LtException e)
      {
        throw new LtInvalidNamespaceException(string.Format("The namespace {0} in the class {1} is invalid against restriction {2}", _namespace, _name, strNamespaceRestriction), null, e);
      }

      // Attribute namespaces are checked directly, and child elements are checked recursively with
      // the same restriction.
      foreach (Attribute a in _attributes)
      {
        XmlObjectBase.TestNamespace(a.Namespace, strNamespaceRestriction, strTargetNamespace);
      }

      foreach (Element e in _childElements)
      {
        e.SetNamespaceRestrictions(strNamespaceRestriction, strTargetNamespace);
      }

      _namespaceRestriction = strNamespaceRestriction;
      _targetNamespace = strTargetNamespace;
    }

    /// <summary>
    /// Takes an Xml element and uses it to populate the values of this object.
    /// </summary>
    /// <param name="elm">
    ///	The XML element to copy.
    /// </param>
    protected void CopyXmlElement(System.Xml.Linq.XElement elm)
    {

      _name = elm.Name.LocalName;
      _namespace = elm.Name.NamespaceName;
      _text = "";

      // Existing content is cleared first, so copying replaces data and never merges it.
      _attributes.Clear();
      _childElements.Clear();

      // Enumerate any attributes
      foreach (System.Xml.Linq.XAttribute attr in elm.Attributes())
      {
        // Namespace declarations are XML plumbing and not data. Keeping them would make them
        // appear as duplicate attributes when written.
        if (attr.IsNamespaceDeclaration)
          continue;

        _attributes.Add(attr.Name.LocalName, attr.Value, attr.Name.NamespaceName);
      }

      // Enumerate any child nodes
      for (System.Xml.Linq.XNode node = elm.FirstNode; node != null; node = node.NextNode)
      {
        if (node.NodeType == XmlNodeType.Element)
        {
          var childElm = node as System.Xml.Linq.XElement;

          // The child is created with its own namespace as the restriction, so it always passes
          // the check. CopyXmlElement then overwrites its name and contents anyway.
          Element e = new Element(childElm.Name.LocalName, childElm.Name.NamespaceName);
          e.CopyXmlElement(childElm);
          _childElements.Add(e);
        }
        else if (node.NodeType == XmlNodeType.Text)
        {
          var txt = node as System.Xml.Linq.XText;
          // All text and CDATA nodes are concatenated in order, including those between child
          // elements. Comments and processing instructions are dropped.
          _text += txt.Value;
        }
        else if (node.NodeType == XmlNodeType.CDATA)
        {
          var cd = node as System.Xml.Linq.XCData;
          _text += cd.Value;
        }
      }
    }

    /// <summary>
    /// The copy Def for a base object - override this in every class
    /// to copy all local data into a new base object. Used exclusively 
    /// by the collections IE everything but arrays
    /// </summary>
    /// <returns></returns>
    public override object Clone()
    {
      // The object initializer runs after the constructor, so the new empty collections are
      // replaced by clones. The fresh text "" is also overwritten.
      return new Element(_name, _namespace, _namespaceRestriction, _targetNamespace)
      {
        _attributes = (AttributeCol)_attributes.Clone(),
        _childElements = (ElementCol)_childElements.Clone(),
        _text = _text
      };
    }

    /// <summary>
    /// gets or sets the element name
    /// </summary>
    public string Name
    {
      set
      {
        // Subscribers are notified before the field changes, so a handler still reads the old name
        // through the Name property.
        FireOnChangeName(value);
        _name = value;
      }
      get
      {
        return _name;
      }
    }

    /// <summary>
    /// retrieve/set the elements text
    /// </summary>
    public string Text
    {
      set
      {
        _text = value;
      }
      get
      {
        return _text;
      }
    }

    /// <summary>
    /// retrieve/set the elements namespace
    /// </summary>
    protected internal override string TargetNamespace
    {
      get
      {
        return _namespace;
      }
    }

    public override string Namespace
    {
      get
      {
        return _namespace;
      }
    }

    public void SetNamespace(string newNS)
    {
      // Subscribers are notified before the field changes, so a handler still reads the old
      // namespace through the Namespace property.
      FireOnChangeNamespace(newNS);
      _namespace = newNS;
    }

    /// <summary>
    /// retrieve the attribute collection for this element
    /// </summary>
    public AttributeCol Attributes
    {
      get
      {
        return _attributes;
      }
    }

    /// <summary>
    /// retrieve the child element collection for this element
    /// </summary>
    public ElementCol ChildElements
    {
      get
      {
        return _childElements;
      }
    }

    /// <summary>
    /// Writes the XML data for this item's attributes to an Xml writer
    /// </summary>
    /// <param name="xmlOut">
    ///	The <see cref="XmlWriter"/> this function writes to
    /// </param>
    protected internal override void AttributesToXml(XmlWriter xmlOut, SerializationContext context)
    {
      // From base
      ToXml(_attributes.GetBase(), xmlOut, false, _namespace, context, false);
    }

    /// <summary>
    /// Writes the XML data for this item from an Xml writer
    /// </summary>
    /// <param name="xmlOut">
    ///	The <see cref="XmlWriter"/> this function writes to
    /// </param>
    /// <param name="bNamespace">
    ///	Indicates weather we are writing the namespace attribute in addition to the element
    /// </param>
    protected internal override void ToXml(XmlWriter xmlOut, bool bNamespace, string namespaceUri, SerializationContext context, bool isOptionalChoice)   // our base is a fake element class that always outputs its xml fully
    {
      if (xmlOut is FastInfosetWriter)
      {
        // The binary writer path emits the element directly, with attributes first, then child
        // elements, then text.
        xmlOut.WriteStartElement(_name, _namespace);

        AttributesToXml(xmlOut, context);

        ToXml(_childElements.GetBase(), xmlOut, false, _namespace, context, isOptionalChoice);
        xmlOut.WriteString(_text, Conversions.ConversionType.type_string, false);
        xmlOut.WriteEndElement();
      }
      else if (xmlOut is XmlTextWriter)
      {
        XmlTextWriter t = (XmlTextWriter)xmlOut;

        // Add the correct NS mapping so the XElement will match the correct namespace not the wrong namespace
        foreach (var kvp in context.NamespaceAliases)
          t.AddNamespace(kvp.Key, kvp.Value);

        // We internally add a bogus element for "discovery" of the correct "type" declarations etc so its more cleanly aligned with the system
        XDocument doc = new XDocument(
          new XElement(XName.Get("Container", xmlOut.DefaultNamespace != null ? xmlOut.DefaultNamespace : "")));

        foreach (var kvp in t.NamespaceMap)
        {
          // NamespaceMap is keyed by URI with the prefix as the value, so this produces
          // xmlns:prefix="uri".
          XAttribute attr = new XAttribute(XNamespace.Xmlns + kvp.Value, kvp.Key);
          doc.Root.Add(attr);
        }


        ToXml(doc.Root);

        // Only the children of the container are written. The Container element itself never
        // reaches the output.
        foreach (XElement n in doc.Root.Nodes())
          t.WriteNode(n);

        t.CloseParentElm();
      }
    }

    /// <summary>
    /// the reflection based method for self assessing and saving xml
    /// </summary>
    /// <param name="parentElm"></param>
    internal void ToXml(XElement parentElm)
    {
      // Text is written before attributes and children are added, so in the output any text
      // precedes the child elements.
      XElement thisElm = new XElement(XName.Get(Name, Namespace), Text);
      parentElm.Add(thisElm);

      foreach (Attribute att in Attributes)
      {
        XAttribute attr = new XAttribute(XName.Get(att.Name, att.Namespace), att.Value);
        thisElm.Add(attr);
      }

      foreach (Element childElm in ChildElements)
        childElm.ToXml(thisElm);
    }

    /// <summary>
    /// Takes an Xml textvalue and uses it to populate the values of this object.
    /// </summary>
    /// <param name="xmlIn">
    ///	The XML to as a string.
    /// </param>
    /// <exception cref="LtException">
    ///	Thrown when a read problem occurs (generally a problem with the XML)
    /// </exception>
    public override void FromXml(string xmlIn)
    {
      FromXml(xmlIn, SerializationContext.Default);
    }

    /// <summary>
    /// Takes an Xml textvalue and uses it to populate the values of this object.
    /// </summary>
    /// <param name="xmlIn">
    ///	The XML to as a string.
    /// </param>
    /// <exception cref="LtException">
    ///	Thrown when a read problem occurs (generally a problem with the XML)
    /// </exception>
    public override void FromXml(string xmlIn, SerializationContext context)
    {
      var doc = XmlObjectBase.LoadXmlDocument(xmlIn, context);

      FromXml(doc.Root, doc.Root, context, false);
    }

    /// <summary>
    /// the standard reflection based xml loader, entirely aware of substitution groups
    /// cyclical schema, and all required data checking
    /// </summary>
    protected internal override XElement FromXml(XElement xmlParent, XElement xmlChild, SerializationContext context, bool isOptionalChoice)
    {
      // An element whose namespace is not allowed is left unconsumed and returned as-is, so the
      // caller can offer it to the next member.
      if (!XmlObjectBase.IsNamespaceValid(xmlChild.Name.NamespaceName, _namespaceRestriction, _targetNamespace))
        return xmlChild;

      FromXml(Attributes.GetBase(), xmlChild, null, context);

      // Every child element must be taken by the child collection. A non-null result means one was
      // left over, and that is reported with its XPath.
      if (FromXml(ChildElements.GetBase(), xmlChild, XmlObjectHelper.FindFirstSliblingElement(xmlChild.FirstNode), context) != null)
        throw new LtValidationException("Invalid Element [" + xmlChild.Name.LocalName + "] found.", XPathExtensions.GetXPath(xmlChild));

      // The name, text and namespace are only taken once attributes and children have loaded
      // without error.
      _name = xmlChild.Name.LocalName;
      _text = XmlObjectBase.GetElementText(xmlChild, context);
      _namespace = xmlChild.Name.NamespaceName;

      // Returns the next sibling so the caller's walk continues after this element.
      return XmlObjectHelper.MoveNextSiblingElement(xmlChild);
    }


    public override XmlObjectBase GetBase()
    {
      return this;
    }

    public delegate void OnChangeNameEvent(Element e, string newName);
    public event OnChangeNameEvent OnChangeName;
    protected void FireOnChangeName(string newName)
    {
      // Raising the event is a no-op when there are no subscribers.
      if (OnChangeName != null)
        OnChangeName(this, newName);
    }

    public delegate void OnChangeNamespaceEvent(Element e, string newNamespace);
    public event OnChangeNamespaceEvent OnChangeNamespace;
    protected void FireOnChangeNamespace(string newNamespace)
    {
      if (OnChangeNamespace != null)
        OnChangeNamespace(this, newNamespace);
    }
  }
}
