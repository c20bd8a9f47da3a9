/*
 * Represents an arbitrary XML element as a tree of Element objects, each holding a name, a
 * namespace, concatenated text, an attribute collection and a child collection. Instances are
 * filled from XmlElement nodes by a recursive copy, or by the FromXml read path, which consumes
 * one element and returns the next sibling. Output goes straight to Fast Infoset and JSON writers;
 * for XmlTextWriter it goes through a scratch XmlDocument whose nodes are copied to the writer.
 * Namespace restriction checks run in the constructor and down the whole tree in
 * SetNamespaceRestrictions. On read, a namespace that fails the check leaves the node unconsumed.
 */
namespace IxlaVel.Runtime.Standard20
{
    #region

    using System;
    using System.Xml;

    #endregion

    
    #region Helper Classes

    public class Element : XmlObjectBase
    {
        private string _name;
        private string _text;
        private string _namespace;
        private string _namespaceRestriction;
        private string _targetNamespace;
        private AttributeCol _attributes;
        private ElementCol _childElements;

        #region Constructors

        public Element() : this("Element")
        {
        }

        public Element(string elementName) : this(elementName, "", "##any", "")
        {
        }

        /// <summary>
        /// This body runs after the chained constructor, so TestNamespace has already checked the
        /// namespace against itself as restriction before the wildcard test below.
        /// </summary>
        public Element(string elementName, string elementNamespace) : this(
            elementName,
            elementNamespace,
            elementNamespace,
            "")
        {
            if (elementNamespace == "##any"
                || elementNamespace == "##other"
                || elementNamespace == "##local"
                || elementNamespace == "##targetNamespace")
            {
                throw new LtInvalidNamespaceException("Invalid Namespace [" + elementNamespace + "]");
            }
        }

        /// <summary>
        /// Null arguments become empty strings before validation. TestNamespace runs before any
        /// field is set, so a failing check aborts construction. Both collections take the
        /// element's namespace with an "##any" restriction.
        /// </summary>
        public Element(string elementName, string elementNamespace, string namespaceRestriction, string targetNamespace)
        {
            if (elementName == null) elementName = "";
            if (elementNamespace == null) elementNamespace = "";
            if (namespaceRestriction == null) namespaceRestriction = "";
            if (targetNamespace == null) targetNamespace = "";

            TestNamespace(elementNamespace, namespaceRestriction, targetNamespace);

            this._text = "";
            this._name = elementName;
            this._namespace = elementNamespace;
            this._namespaceRestriction = namespaceRestriction;
            this._targetNamespace = targetNamespace;
            this._attributes = new AttributeCol(elementNamespace, "##any", targetNamespace);
            this._childElements = new ElementCol(elementNamespace, "##any", targetNamespace, 0, -1);
        }

        /// <summary>
        /// Serializes elm without formatting, with LF line ends, into a fresh context. The result
        /// is reloaded as an XmlDocument and its root is copied over the placeholder values set by
        /// the chained constructor.
        /// </summary>
        public Element(XmlObjectBase elm) : this("", "", "##any", "")
        {
            // Namespaces are a bit of a swine here... we have to wrap up this element to make sue its all valid in its current namespace containe
            SerializationContext newContext = new SerializationContext();
            newContext.DefaultNamespaceURI = null;
            newContext.NamespaceAliases.Add("xs", "http://www.w3.org/2001/XMLSchema-instance");

            XmlDocument oWrapper = LoadXmlDocument(elm.ToXml(false, Formatting.None, EOLType.LF, newContext), newContext);
            CopyXmlElement(oWrapper.DocumentElement);
        }


        public Element(XmlElement elm) : this("", "", "##any", "")
        {
            CopyXmlElement(elm);
        }

        #endregion

        #region Non-Interface Methods

        /// <summary>
        /// Checks run top-down: first this element's namespace, whose failure is rewrapped with the
        /// element name while keeping the original as the inner exception; then each direct
        /// attribute; then each child recursively. Children commit their new values as the
        /// recursion reaches them, and this element's fields change only at the end. An exception
        /// part-way through therefore leaves earlier children already switched to the new
        /// restriction.
        /// </summary>
        public void SetNamespaceRestrictions(string strNamespaceRestriction, string strTargetNamespace)
        {
            try
            {
                TestNamespace(this._namespace, strNamespaceRestriction, strTargetNamespace);
            }
            catch (LtException details)
            {
                throw new LtInvalidNamespaceException(
                    string.Format("The namespace {0} in the class {1} is invalid against restriction {2}",
                                  this._namespace,
                                  this._name,
                                  strNamespaceRestriction), null, details);
            }

            foreach (Attribute attr in this._attributes)
            {
                TestNamespace(attr.Namespace, strNamespaceRestriction, strTargetNamespace);
            }

            foreach (Element elm in this._childElements)
            {
                elm.SetNamespaceRestrictions(strNamespaceRestriction, strTargetNamespace);
            }

            this._namespaceRestriction = strNamespaceRestriction;
            this._targetNamespace = strTargetNamespace;
        }
        /// <summary>
        /// Resets name, namespace and text and empties both collections first, so calling it on a
        /// filled Element replaces its contents rather than merging. Text and CDATA children are
        /// concatenated in order, and child elements are copied recursively; other node kinds, such
        /// as comments, are dropped. For example, &lt;a&gt;x&lt;b/&gt;y&lt;/a&gt; yields text "xy"
        /// and one child b, losing where the text sat.
        /// </summary>
        protected void CopyXmlElement(XmlElement elm)
        {
            this._name = elm.LocalName;
            this._namespace = elm.NamespaceURI;
            this._text = "";

            _attributes.Clear();
            _childElements.Clear();
            
            foreach (XmlAttribute attr in elm.Attributes)
            {
                // skip every namespace declaration, xmlns and ns:xmlns
                if (attr.NamespaceURI == "http://www.w3.org/2000/xmlns/" )
                {
                    continue;
                }
                _attributes.Add(attr.LocalName, attr.Value, attr.NamespaceURI);
            }

            for (XmlNode node = elm.FirstChild; node != null; node = node.NextSibling)
            {
                if (node.NodeType == XmlNodeType.Element)
                {
                    Element newSubElm = new Element(node.LocalName, node.NamespaceURI);
                    newSubElm.CopyXmlElement(node as XmlElement);
                    _childElements.Add(newSubElm);
                }
                else if (node.NodeType == XmlNodeType.Text || node.NodeType == XmlNodeType.CDATA)
                {
                    this._text += node.Value;
                }
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds through the four-argument constructor, which repeats the namespace check, then
        /// swaps in clones of both collections. Event subscribers are not carried over to the copy.
        /// </summary>
        public override object Clone()
        {
            Element c = new Element(this._name, this._namespace, this._namespaceRestriction, this._targetNamespace);
            c._attributes = (AttributeCol)this._attributes.Clone();
            c._childElements = (ElementCol)this._childElements.Clone();
            c._text = this._text;

            return c;
        }

        #region Properties
 
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // The event fires before the field changes, so a handler reads the old name from
                // e.Name and the new one from its argument. A handler that throws leaves the name
                // unchanged.
                this.FireOnChangeName(value);
                this._name = value;
            }
        }


        public string Text
        {
            get
            {
                return this._text;
            }
            set
            {
                this._text = value;
            }
        }

        protected internal override string TargetNamespace
        {
            get
            {
                return this._namespace;
            }
        }

        public override string Namespace
        {
            get
            {
                return this._namespace;
            }
        }

        public void SetNamespace(string newNS)
        {
            // Same order as the Name setter: subscribers still see the old namespace on the
            // element.
            this.FireOnChangeNamespace(newNS);
            this._namespace = newNS;
        }

        public AttributeCol Attributes
        {
            get
            {
                return this._attributes;
            }
        }

        public ElementCol ChildElements
        {
            get
            {
                return this._childElements;
            }
        }

        #endregion

        protected internal override void AttributesToXml(XmlWriter xmlOut, SerializationContext context)
        {
            ToXml(this._attributes.GetBase(), xmlOut, false, this._namespace, context, false);
        }


        protected internal override void ToXml(XmlWriter xmlOut, bool bNamespace, string namespaceUri, SerializationContext context, bool isOptionalChoice )
        {
            // The Fast Infoset and JSON writers are written to directly. Text is written after the
            // children, so on read-back it follows them.
            if (xmlOut is FastInfosetWriter || xmlOut is JsonTextWriter)
            {
                xmlOut.WriteStartElement(this._name, this._namespace);
                this.AttributesToXml(xmlOut, context);
                this.ToXml(this._childElements.GetBase(), xmlOut, false, this._namespace, context, isOptionalChoice);
                xmlOut.WriteString(this._text, Conversions.ConversionType.type_string, false);
                xmlOut.WriteEndElement();
            }
            else if ( xmlOut is XmlTextWriter)
            {
                // The XmlTextWriter path builds the element under a "Container" root in a scratch
                // document and copies it to the writer. A writer of any other type gets no output
                // from this method.
                XmlTextWriter xmlWriter = (XmlTextWriter)xmlOut;

                foreach (var kvp in context.NamespaceAliases)
                {
                    xmlWriter.AddNamespace( kvp.Key, kvp.Value );
                }

                XmlDocument xmlDToAttach = new XmlDocument();
                XmlElement xmlRootContainer = xmlDToAttach.CreateElement("Container", xmlOut.DefaultNamespace);
                xmlDToAttach.AppendChild(xmlRootContainer);

                foreach (var kvp in xmlWriter.NamespaceMap)
                {
                    // NamespaceMap is keyed by URI with the prefix as value. The prefix becomes
                    // the xmlns:prefix attribute name and the URI its value, so the scratch root
                    // declares every prefix the writer holds.
                    XmlAttribute xmlAttrNamespaceDeclr = xmlDToAttach.CreateAttribute("xmlns", kvp.Value, "http://www.w3.org/2000/xmlns/");
                    xmlAttrNamespaceDeclr.InnerText = kvp.Key;
                    xmlRootContainer.Attributes.Append(xmlAttrNamespaceDeclr);
                }

                ToXml(xmlRootContainer);

                // The container holds only the one element appended by ToXml(XmlElement). That
                // element is written whole; the container itself is not written.
                foreach( XmlElement xmlChild in xmlRootContainer.ChildNodes)
                {
                    xmlWriter.WriteNode(xmlChild);
                }

                xmlWriter.CloseParentElm();
            }
        }

        /// <summary>
        /// Text is set only when non-empty, so an empty Text gives an element with no text node.
        /// Attributes follow, then children depth-first. Here the text precedes the children,
        /// whereas the Fast Infoset and JSON branch writes it after them.
        /// </summary>
        internal void ToXml(XmlElement parentElm)
        {
            XmlElement childElement = parentElm.OwnerDocument.CreateElement(this.Name, this.Namespace);
            if (this._text.Length > 0)
            {
                childElement.InnerText = this.Text;
            }
            parentElm.AppendChild(childElement);

            foreach (Attribute attrElement in this.Attributes)
            {
                XmlAttribute attr = parentElm.OwnerDocument.CreateAttribute(attrElement.Name, attrElement.Namespace);
                attr.InnerText = attrElement.Value;
                childElement.Attributes.Append(attr);
            }

            foreach (Element subsubElement in this.ChildElements)
            {
                subsubElement.ToXml(childElement);
            }
        }

        public override void FromXml(string xmlIn)
        {
            this.FromXml(xmlIn, SerializationContext.Default);
        }

        public override void FromXml(string xmlIn, SerializationContext context)
        {
            XmlDocument doc = LoadXmlDocument(xmlIn, context);
            // The document root is passed as both parent and child, so the root itself becomes
            // this element.
            this.FromXml(doc.DocumentElement, doc.DocumentElement, context, false);
        }

        /// <summary>
        /// The element given is this element itself, not its parent; streams and files are read
        /// through here too.
        /// </summary>
        public override void FromXmlElement(XmlElement elm, SerializationContext context)
        {
            this.FromXml(elm, elm, context, false);
        }

        /// <summary>
        /// A namespace outside the restriction returns xmlChild untouched, which tells the caller
        /// nothing was consumed. Otherwise attributes are read, then child elements from the first
        /// element child onward. Any element left unread raises LtValidationException, by which
        /// point the attributes are already loaded. On success, the name, text and namespace are
        /// taken from the node and the next sibling element is returned.
        /// </summary>
        protected internal override XmlElement FromXml(XmlElement xmlParent, XmlElement xmlChild, SerializationContext context, bool isOptionalChoice)
        {
            if (!IsNamespaceValid(xmlChild.NamespaceURI, this._namespaceRestriction, this._targetNamespace))
            {
                return xmlChild;
            }

            FromXml(this.Attributes.GetBase(), xmlChild, null, context);
            XmlElement xmlNextToProcess = FromXml(this.ChildElements.GetBase(), xmlChild, XmlObjectHelper.FindFirstSliblingElement( xmlChild.FirstChild ), context );
            if( xmlNextToProcess != null )
            {
                throw new LtValidationException("Invalid Element [" + xmlChild.LocalName + "] found.", xmlChild.GetXPath());
            }

            this._name = xmlChild.LocalName;
            this._text = GetElementText(xmlChild, context);
            this._namespace = xmlChild.NamespaceURI;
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
            // Raised only when at least one handler is attached.
            if (this.OnChangeName != null)
            {
                this.OnChangeName(this, newName);
            }
        }


        public delegate void OnChangeNamespaceEvent(Element e, string newNamespace);


        public event OnChangeNamespaceEvent OnChangeNamespace;

        protected void FireOnChangeNamespace(string newNamespace)
        {
            if (this.OnChangeNamespace != null)
            {
                this.OnChangeNamespace(this, newNamespace);
            }
        }
    }

    #endregion
}
