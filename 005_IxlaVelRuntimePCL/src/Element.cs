/*
 * Holds an arbitrary XML element in memory as a name, a namespace, text, an attribute collection
 * and a collection of child elements, and converts it to and from XML. Element fills itself from a
 * LINQ to XML tree (CopyXmlElement or FromXml). It writes either straight to a FastInfosetWriter
 * or by building an XElement tree and replaying it into an XmlTextWriter. ElementCol keeps
 * Elements under a namespace restriction and subscribes to each added element's change events, so
 * a later namespace change is tested against that restriction. The ElementInfoAll* attribute
 * classes describe members of an "all" group; each pairs a to-XML and a from-XML routine with a
 * Validate that decides whether a missing member is an error.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;

namespace IxlaVel.Runtime.PCL
{
    /// <summary>
    /// _namespace is the element's own namespace. _namespaceRestriction and _targetNamespace are
    /// only the rule that incoming XML namespaces are tested against in FromXml and
    /// SetNamespaceRestrictions.
    /// </summary>
    public class Element : XmlObjectBase 
    {
        public delegate void OnChangeNameEvent(Element e, string newName);
        public delegate void OnChangeNamespaceEvent(Element e, string newNamespace);

        /// <summary>
        /// Both events fire before the field is assigned, so a handler that throws, as ElementCol's
        /// namespace handler can, leaves the old value in place.
        /// </summary>
        public event OnChangeNameEvent OnChangeName;
        public event OnChangeNamespaceEvent OnChangeNamespace;

        string _name;
        string _text;
        string _namespace;
        string _namespaceRestriction;
        string _targetNamespace;
        AttributeCol _attributes;
        ElementCol _childElements;

        /// <summary>
        /// Defaults to the name "Element", an empty namespace and the "##any" restriction.
        /// </summary>
        public Element() : this("Element") { }
        /// <summary>
        /// With only a name, the namespace is empty and the restriction is "##any", so FromXml
        /// accepts an element from any namespace.
        /// </summary>
        public Element(string elementName)
            : this(elementName, "" , "##any", "")
        {
        }
        /// <summary>
        /// The namespace also becomes the restriction, so only that namespace passes later checks.
        /// The chained constructor runs first, so TestNamespace has already seen these values
        /// before the wildcard check below.
        /// </summary>
        public Element(string elementName, string elementNamespace)
            : this(elementName, elementNamespace, elementNamespace, "") 
        {
            // Wildcard tokens are valid as restrictions but not as an element's own namespace; for
            // example, new Element("a", "##other") throws LtInvalidNamespaceException.
            if (elementNamespace == "##any" || elementNamespace == "##other" || elementNamespace == "##local" || elementNamespace == "##targetNamespace")
                throw new LtInvalidNamespaceException("Invalid Namespace [" + elementNamespace + "]", null);
        }
        /// <summary>
        /// Every other constructor funnels through this one, so all Elements start with empty text
        /// and freshly created collections.
        /// </summary>
        public Element(string elementName, string elementNamespace, string namespaceRestriction, string targetNamespace)
        {
            // Normalise
            if (elementName == null) elementName = "";
            // Nulls become "" before TestNamespace runs, so later checks such as the empty-default
            // test in ElementCol compare against "" and never against null.
            if (elementNamespace == null) elementNamespace = "";
            if (namespaceRestriction == null) namespaceRestriction = "";
            if (targetNamespace == null) targetNamespace = "";

            // Validation happens before any field is set, so a throwing constructor leaves no
            // partly built object.
            TestNamespace(elementNamespace, namespaceRestriction, targetNamespace);

            _text = "";
            _name = elementName;
            _namespace = elementNamespace;
            _namespaceRestriction = namespaceRestriction;
            _targetNamespace = targetNamespace;

            // Both child collections take this element's namespace as their default but use the
            // "##any" restriction, so attributes and children from other namespaces can still be
            // added.
            _attributes =   new AttributeCol  (elementNamespace, "##any", targetNamespace);
            // The element collection is created with 0 and -1 as its min and max occurs.
            _childElements =new ElementCol    (elementNamespace, "##any", targetNamespace,0, -1);
        }
        /// <summary>
        /// Copies any XmlObjectBase by serialising it to a string, parsing that string back with
        /// XDocument and copying the resulting root element.
        /// </summary>
        public Element(XmlObjectBase elm) 
            : this("", "", "##any", "")
        {
            SerializationContext context = new SerializationContext();
            // The context is set up with no default namespace URI and with the alias "xs"
            // registered before serialisation.
            context.DefaultNamespaceURI = null;
            context.NamespaceAliases.Add("xs", "http://www.w3.org/2001/XMLSchema-instance");

            // Formatting is disabled so the output carries no indentation whitespace;
            // CopyXmlElement appends every text node to _text, so indentation would otherwise
            // become part of the text.
            XDocument d = XDocument.Parse(elm.ToXml(false, SaveOptions.DisableFormatting, EOLType.LF, context));
            CopyXmlElement(d.Root);
        }
        public Element(XElement elm) 
            : this("", "", "##any", "")
        {
            CopyXmlElement(elm);
        }

        /// <summary>
        /// The element's own namespace is tested first and a failure is rethrown with the element
        /// name and restriction. Attributes and child elements are then checked, recursively, and
        /// the new values are stored here only after all of them pass. Children visited before a
        /// failing one keep the values they already stored.
        /// </summary>
        public void SetNamespaceRestrictions(String strNamespaceRestriction, String strTargetNamespace)
        {
            try
            {
                XmlObjectBase.TestNamespace(_namespace, strNamespaceRestriction, strTargetNamespace);
            }
            catch (LtException e)
            {
                throw new LtInvalidNamespaceException(
                    String.Format("The namespace {0} in the class {1} is invalid against restriction {2}", _namespace, _name, strNamespaceRestriction), null, e);
            }

            // propogate the information down the element tree
            foreach (Attribute attrib in _attributes)
            {
                
                // An attribute failure propagates as TestNamespace throws it, without the wrapping
                // applied to the element's own namespace.
                TestNamespace(attrib.Namespace, strNamespaceRestriction, strTargetNamespace);
            }
            foreach (Element elem in _childElements)
            {
                elem.SetNamespaceRestrictions(strNamespaceRestriction, strTargetNamespace);
            }

            _namespaceRestriction = strNamespaceRestriction;
            _targetNamespace = strTargetNamespace;
        }

        /// <summary>
        /// Resets name, namespace, text and both collections, then rebuilds them from elm. Text and
        /// CDATA nodes are concatenated in document order and other node kinds are ignored. For
        /// &lt;a&gt;x&lt;b/&gt;y&lt;/a&gt; the result is _text "xy" and one child b, so the
        /// position of text relative to children is lost.
        /// </summary>
        protected void CopyXmlElement(XElement elm)
        {
            _name = elm.Name.LocalName;
            _namespace = elm.Name.NamespaceName;
            _text = "";
            _attributes.Clear();
            _childElements.Clear();
            
            // Attributes            
            foreach (XAttribute attr in elm.Attributes())
            {
                // xmlns declarations are skipped because namespaces are already carried by each
                // XName.
                if (attr.IsNamespaceDeclaration) continue;
                _attributes.Add(attr.Name.LocalName, attr.Value, attr.Name.NamespaceName);
            }

            // now child elements
            XNode node = elm.FirstNode;
            while (node != null)
            {
                if (node.NodeType == XmlNodeType.Element)
                {
                    XElement xElm = node as XElement;
                    // The two-argument constructor makes the child's namespace its restriction as
                    // well, and it throws if that namespace is one of the wildcard tokens.
                    Element e = new Element(xElm.Name.LocalName, xElm.Name.NamespaceName);
                    e.CopyXmlElement(xElm);
                    this._childElements.Add(e);
                }
                else if (node.NodeType == XmlNodeType.Text)
                {
                    XText xText = node as XText;
                    _text += xText.Value;
                }
                else if (node.NodeType == XmlNodeType.CDATA)
                {
                    XCData xText = node as XCData;
                    _text += xText.Value;
                }
                node = node.NextNode;
            }
        }
        /// <summary>
        /// The copy gets the same name, namespace and restriction settings, clones of both
        /// collections and the same text. Handlers subscribed to this element's events are not
        /// carried over, because the copy is a new instance.
        /// </summary>
        public override object Clone()
        {
            Element e = new Element(_name, _namespace, _namespaceRestriction, _targetNamespace);

            e._attributes = (AttributeCol) this._attributes.Clone();
            e._childElements = (ElementCol) this._childElements.Clone();
            e._text = this._text;

            return e;
        }

        /// <summary>
        /// The setter fires OnChangeName before assigning, so a handler can still see the old name
        /// through the sender.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                FireOnChangeName(value);
                _name = value;
            }
        }
        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
            }
        }
        /// <summary>
        /// Returns the element's own namespace, not the _targetNamespace field.
        /// </summary>
        protected internal override string TargetNamespace { get { return _namespace; } }
        public override String Namespace { get { return _namespace; } }
        /// <summary>
        /// Only the subscribed OnChangeNamespace handlers test the new value. If the element sits
        /// in an ElementCol, a value outside that collection's restriction throws from the handler
        /// and _namespace stays unchanged.
        /// </summary>
        public void  SetNamespace(String newNS) 
        {
            FireOnChangeNamespace(newNS);
            _namespace=newNS;

        }
        public AttributeCol Attributes { get { return _attributes; } }
        public ElementCol ChildElements { get { return _childElements; } }

        protected internal override void AttributesToXml(XmlWriter xmlOut, SerializationContext context)
        {
            // Delegates to the shared collection writer, passing the element's namespace as the
            // context namespace.
            ToXml(_attributes.GetBase(), xmlOut, false, _namespace, context, false);
        }

        /// <summary>
        /// Chooses an output path by writer type. Any writer that is neither a FastInfosetWriter
        /// nor an XmlTextWriter receives nothing.
        /// </summary>
        protected internal override void ToXml(XmlWriter xmlOut, bool bNamespace, String namespaceUri, SerializationContext context, bool isOptionalChoice)
        {
           if (xmlOut is FastInfosetWriter)
           {
               // The FastInfoset path writes the start tag, attributes, child elements and then
               // the text, so the text follows all children.
               xmlOut.WriteStartElement(_name, _namespace);
               AttributesToXml(xmlOut, context);
               ToXml(_childElements.GetBase(), xmlOut, false, _namespace, context, isOptionalChoice);
               xmlOut.WriteString(_text, Conversions.ConversionType.type_string, false);
               xmlOut.WriteEndElement();
           }
           else if (xmlOut is XmlTextWriter)
           {
                // The XmlTextWriter path registers every alias from the context with the writer
                // and builds a temporary "Container" element in the writer's default namespace. It
                // then renders this element under the container with the XElement overload and
                // replays the result into the writer.
                XmlTextWriter trw = (XmlTextWriter)xmlOut;

               foreach (KeyValuePair<String,String> kv in context.NamespaceAliases)
               {
                   trw.AddNamespace(kv.Key, kv.Value);
               }

               XDocument d = new XDocument(new XElement(XName.Get("Container", xmlOut.DefaultNamespace != null ? xmlOut.DefaultNamespace : "")));
               foreach (KeyValuePair<String, String> kv in trw.NamespaceMap)
               {
                   // Each map entry becomes an xmlns declaration with the value as prefix and the
                   // key as URI, so prefixes inside the generated tree resolve the same way as in
                   // the writer.
                   XAttribute a = new XAttribute(XNamespace.Xmlns + kv.Value, kv.Key);
                   d.Root.Add(a);
               }

               ToXml(d.Root);

               // The declarations added to Container are attributes, not nodes, so this loop sees
               // only the single element added by ToXml(d.Root).
               foreach(XElement elm in d.Root.Nodes())
               {
                   trw.WriteNode(elm);
               }
               trw.CloseParentElm();
           }
        }
        /// <summary>
        /// Builds this element's XElement with the text as its first content, appends it to
        /// parentElm, then adds attributes and recurses into children. Here text comes before the
        /// child elements, whereas the FastInfoset path writes it after them.
        /// </summary>
        internal void ToXml(XElement parentElm)
        {
            XElement elm = new XElement(XName.Get(Name, this.Namespace), _text);
            
            parentElm.Add(elm);

            foreach (Attribute attrib in this.Attributes)
            {
                XAttribute xAtt = new XAttribute(XName.Get(attrib.Name, attrib.Namespace), attrib.Value);
                elm.Add(xAtt);
                
            }

            foreach (Element elmX in this.ChildElements)
            {
                elmX.ToXml(elm);
            }
        }

        /// <summary>
        /// Uses SerializationContext.Default.
        /// </summary>
        public override void FromXml(string xmlIn)
        {
            FromXml(xmlIn, SerializationContext.Default);
        }
        public override void FromXml(String xmlIn, SerializationContext context)
        {
            XDocument d = XmlObjectBase.LoadXmlDocument(xmlIn, context);
            // The document root serves as both the parent and the current child, so the root
            // element itself is what gets read.
            FromXml(d.Root, d.Root, context, false);
        }
        /// <summary>
        /// Returns xmlChild unchanged when its namespace fails this element's restriction; callers
        /// such as ElementCol.FromXml treat a returned node equal to the one passed in as nothing
        /// consumed. Otherwise it reads attributes, then children from the first child element,
        /// then the name, text and namespace, and returns the next sibling element.
        /// </summary>
        protected internal override XElement FromXml(XElement xmlParent, XElement xmlChild, SerializationContext context, bool isOptionalChoice)
        {
            // When rejected, no field of this element is touched.
            if (!XmlObjectBase.IsNamespaceValid(xmlChild.Name.NamespaceName, this._namespaceRestriction, this._targetNamespace))
            {
                return xmlChild;
            }

            XmlObjectBase.FromXml(this.Attributes.GetBase(), xmlChild, null, context);

            // Child Elements
            if (XmlObjectBase.FromXml(this.ChildElements.GetBase(), xmlChild, XmlObjectHelper.FindFirstSliblingElement(xmlChild.FirstNode), context) != null)
            {
                throw new LtValidationException("Invalid Element [" + xmlChild.Name.LocalName + "] found.", XPathExtensions.GetXPath(xmlChild));
            }

            // Name and namespace are taken from the XML last, replacing whatever the constructor
            // set.
            _name = xmlChild.Name.LocalName;
            _text = XmlObjectBase.GetElementText(xmlChild, context);
            _namespace = xmlChild.Name.NamespaceName;

            // next node
            return XmlObjectHelper.MoveNextSiblingElement(xmlChild);
        }

        public override XmlObjectBase GetBase()
        {
            return (XmlObjectBase) this;
        }
        /// <summary>
        /// Handlers receive the element and the proposed value while the old value is still stored.
        /// </summary>
        protected void FireOnChangeName(string newName)
        {
            if (OnChangeName != null)
                OnChangeName.Invoke(this, newName);
        }
        protected void FireOnChangeNamespace(string newNamespace)
        {
            if (OnChangeNamespace != null)
                OnChangeNamespace.Invoke(this, newNamespace);
        }
    }

    /// <summary>
    /// Holds Elements under one namespace restriction and default namespace. Every add path
    /// subscribes the stored element's change events and RemoveAt unsubscribes them, so namespace
    /// changes on a stored element are tested against the restriction for as long as it stays in
    /// the collection.
    /// </summary>
    public class ElementCol : XmlTemplatedCollectionBase<Element>
    {
        private string _namespaceRestriction;
        private string _defaultNamespace;

        /// <summary>
        /// The default namespace is tested first. If it is empty and the restriction is a concrete
        /// namespace rather than a "##" token, the restriction becomes the default: ("", "urn:x")
        /// gives "urn:x", while ("", "##any") keeps "". The length test keeps Substring from
        /// failing on a restriction shorter than two characters.
        /// </summary>
        public ElementCol(String defaultNamespace, String namespaceRestriction, String targetNamespace, int minOccurs, int maxOccurs) : base(targetNamespace)
        {
            TestNamespace(defaultNamespace, namespaceRestriction, targetNamespace);
            if (defaultNamespace == "") 
                if (namespaceRestriction.Length >= 2) 
                    if (namespaceRestriction.Substring (0,2)!="##")
                         defaultNamespace=namespaceRestriction;
            _defaultNamespace = defaultNamespace;
            _namespaceRestriction = namespaceRestriction;
            _minOccurs = minOccurs;
            _maxOccurs = maxOccurs;
        }


        public override String Namespace
        {
            get { return this._defaultNamespace;}
        }

        /// <summary>
        /// Tests the namespace before creating the element, which carries the collection's
        /// restriction and target namespace.
        /// </summary>
        public Element Add(string elementName, string elementNamespace)
        {
            TestNamespace(elementNamespace, _namespaceRestriction, _targetNamespace);
            Element element = new Element(elementName,elementNamespace,  _namespaceRestriction,_targetNamespace);
            base.Add(element);

            element.OnChangeName += Element_OnChangeName;
            element.OnChangeNamespace += Element_OnChangeNamespace;

            return element;
        }
        /// <summary>
        /// Uses the collection's default namespace and throws LtInvalidStateException when none was
        /// given or derived in the constructor.
        /// </summary>
        public Element Add(string elementName)
        {
            if (_defaultNamespace == "")
                throw new LtInvalidStateException("A Namespace has not been set for this Collection");
            Element element = new Element(elementName, _defaultNamespace, _namespaceRestriction, _targetNamespace);
            base.Add(element);

            element.OnChangeName += Element_OnChangeName;
            element.OnChangeNamespace += Element_OnChangeNamespace;

            return element;
        }
        /// <summary>
        /// Stores a clone, not elm itself. Later changes to the argument are not seen by the
        /// collection, so callers must edit the returned element.
        /// </summary>
        public Element Add(Element elm)
        {
            TestNamespace(elm.Namespace, _namespaceRestriction, _targetNamespace);

            Element newElm = (Element) elm.Clone();
            base.Add(newElm);

            newElm.OnChangeName += Element_OnChangeName;
            newElm.OnChangeNamespace += Element_OnChangeNamespace;

            return newElm;
        }
        /// <summary>
        /// Stores the given instance itself, for elements freshly built while parsing.
        /// </summary>
        internal void Add_NoCopy(Element elm)
        {
            TestNamespace(elm.Namespace, _namespaceRestriction, _targetNamespace);
            base.Add(elm);

            elm.OnChangeName += Element_OnChangeName;
            elm.OnChangeNamespace += Element_OnChangeNamespace;
        }

        public void AddFromXml(string xmlData) { AddFromXml(xmlData, SerializationContext.Default); }
        /// <summary>
        /// The element is constructed with the root's name and namespace under the collection's
        /// restriction, so a root in a disallowed namespace fails in the constructor before any
        /// parsing. It is then filled from the root and stored without copying.
        /// </summary>
        public void AddFromXml(string xmlData, SerializationContext context) 
        {
            XDocument d = XmlObjectBase.LoadXmlDocument(xmlData, context);

            Element elm = new Element(d.Root.Name.LocalName, d.Root.Name.NamespaceName, _namespaceRestriction, _targetNamespace);

            XmlObjectBase.FromXml(elm, d.Root, d.Root, context);

            Add_NoCopy(elm);
        }
        /// <summary>
        /// Valid indexes run from 0 to Count - 1; with Count 3, index 3 or -1 throws. Handlers are
        /// detached before removal, so the removed element's later changes are no longer tested
        /// against this collection.
        /// </summary>
        public override void RemoveAt(int index)
        {
            if (index > this.Count - 1 || index < 0)
                throw new LtInvalidParamException("index " + index + "is out of range, use 0 - " + this.Count);

            Element oldElement = this[index];

            oldElement.OnChangeName -= this.Element_OnChangeName;
            oldElement.OnChangeNamespace -= this.Element_OnChangeNamespace;
            
            base.RemoveAt(index);
        }

        /// <summary>
        /// Builds a collection with the same settings and adds a clone of each element through
        /// Add(Element), which subscribes the new collection to their events.
        /// </summary>
        public override object Clone()
        {
            ElementCol elms = new ElementCol(_defaultNamespace, _namespaceRestriction, _targetNamespace, _minOccurs, _maxOccurs);

            foreach(Element e in _list)
            {
                elms.Add((Element)e.Clone());
            }

            return elms;
        }
        protected internal override void ToXml(XmlWriter xmlOut, bool bNamespace, String namespaceUri, SerializationContext context, bool isOptionalChoice)
        {
            // The count is checked before any element is written, so a count out of bounds
            // produces no partial output from this collection.
            ValidateCount(context);

            foreach (Element e in _list)
            {
                ToXml(e.GetBase(), xmlOut, false, namespaceUri, context, false);
            }
        }
        /// <summary>
        /// Consumes consecutive sibling elements while their namespace passes the restriction,
        /// parsing each into a new Element with the "##any" restriction. It stops when a namespace
        /// fails or an element consumes nothing. It returns the first sibling not taken, or null
        /// when the siblings run out; with siblings a, b (allowed) and c (not allowed), two
        /// elements are added and c is returned.
        /// </summary>
        protected internal override XElement FromXml(XElement xmlParent, XElement xmlChild, SerializationContext context, bool isOptionalChoice)
        {
            while (xmlChild != null)
            {
                if (!XmlObjectBase.IsNamespaceValid(xmlChild.Name.NamespaceName, _namespaceRestriction, _targetNamespace))
                {
                    // Move to next element in the xmlParent
                    return xmlChild;
                }


                Element elm = new Element(xmlChild.Name.LocalName, xmlChild.Name.NamespaceName, "##any",_targetNamespace);

                XElement xmlNextChild = XmlObjectBase.FromXml(elm.GetBase(), xmlParent, xmlChild, context);

                // An unchanged pointer means the element consumed nothing, so the loop stops
                // without adding it.
                if (xmlNextChild == xmlChild)
                    break;
                            
                Add_NoCopy(elm);

                xmlChild = xmlNextChild;
                
            }

            // Move to next element in the xmlParent
            return xmlChild;
        }
        /// <summary>
        /// Same loop as FromXml, except it stops at the first sibling whose name and namespace do
        /// not match the given ones instead of testing the restriction. Matches go through
        /// Add(Element), so the collection stores a clone of each parsed element.
        /// </summary>
        internal XElement FromXmlLockElementName(String elementName, string elementNamespaceURI, XElement xmlParent, XElement xmlChild, SerializationContext context)
        {

            while (xmlChild != null)
            {
                if (!XmlObjectBase.DoesElementNameMatch(context, xmlChild, elementName, elementNamespaceURI))
                {
                    return xmlChild;
                }

                Element elm = new Element(xmlChild.Name.LocalName, xmlChild.Name.NamespaceName, "##any",_targetNamespace);

                XElement xmlNextChild = XmlObjectBase.FromXml(elm.GetBase(), xmlParent, xmlChild, context);

                if (xmlNextChild == xmlChild)
                    break;
                            
                this.Add(elm);

                xmlChild = xmlNextChild;
                
            }

            // Move to next element in the xmlParent
            return xmlChild;
        }

        /// <summary>
        /// Names are not restricted, so any new name is accepted.
        /// </summary>
        protected void Element_OnChangeName(Element e, string newName)
        {

        }
        protected  void Element_OnChangeNamespace(Element e, string newNamespace)
        {
            // A throw here propagates out of Element.SetNamespace before the field is assigned,
            // which blocks the change.
            TestNamespace(newNamespace, _namespaceRestriction, _targetNamespace);
        }

    }

    /// <summary>
    /// Base for members of an "all" group. Subclasses implement Validate, which receives whether
    /// the member was read and either returns the outcome or throws when throwIfInvalid is set.
    /// </summary>
    public abstract class ElementInfoAllAttribute : ElementInfoAttribute
    {
        protected internal abstract bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid);

        /// <summary>
        /// All constructors forward their arguments unchanged to the matching ElementInfoAttribute
        /// constructor.
        /// </summary>
        public ElementInfoAllAttribute(String elementName, String elementNamespace) : base(elementName, elementNamespace) {}

        public ElementInfoAllAttribute(String elementName, String elementNamespace,
                                    String isValidProperty,
                                    String isNilProperty, Type enumClass, String fromStringMethod, String toStringMethod, String defaultValue)
            : base(elementName, elementNamespace, isValidProperty, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
        {
        }
        public ElementInfoAllAttribute(String elementName, String elementNamespace,
                                    bool isNullableType,
                                    String isNilProperty, Type enumClass, String fromStringMethod, String toStringMethod, String defaultValue)
            : base(elementName, elementNamespace, isNullableType, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
        {
        }

        public ElementInfoAllAttribute(String elementName, String elementNamespace,
                                    String isValidProperty,
                                    String isNilProperty,
                                    Conversions.ConversionType dataType,
                                    String formatOverride,
                                    WhitespaceUtils.WhitespaceRule wsRule,
                                    String pattern,
                                    long minLen, long maxLen,
                                    String minInclusive, String maxInclusive, String minExclusive, String maxExclusive,
                                    long len, long totalDigits, long fractionalDigits,
                                    string defaultValue)
            : base(elementName, elementNamespace, isValidProperty, isNilProperty, dataType, formatOverride, wsRule, pattern,
                    minLen, maxLen,
                    minInclusive, maxInclusive, minExclusive, maxExclusive,
                    len, totalDigits, fractionalDigits, defaultValue)
        {
        }
        public ElementInfoAllAttribute(String elementName, String elementNamespace,
                                    bool isNullableType,
                                    String isNilProperty,
                                    Conversions.ConversionType dataType,
                                    String formatOverride,
                                    WhitespaceUtils.WhitespaceRule wsRule,
                                    String pattern,
                                    long minLen, long maxLen,
                                    String minInclusive, String maxInclusive, String minExclusive, String maxExclusive,
                                    long len, long totalDigits, long fractionalDigits,
                                    string defaultValue)
            : base(elementName, elementNamespace, isNullableType, isNilProperty, dataType, formatOverride, wsRule, pattern,
                    minLen, maxLen,
                    minInclusive, maxInclusive, minExclusive, maxExclusive,
                    len, totalDigits, fractionalDigits,defaultValue)
        {
        }

        public ElementInfoAllAttribute(String elementName, String elementNamespace,
                                    XmlObjectBase.XmlElementType attributeClassElementType, Type classFactoryType, string createObjectMethod)
            : base(elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod)
        {
        }

        public ElementInfoAllAttribute(String elementName, String elementNamespace,
                                    XmlObjectBase.XmlElementType attributeClassElementType, Type classType)
            : base(elementName, elementNamespace, attributeClassElementType, classType)
        {
        }

        public ElementInfoAllAttribute(String elementName, String elementNamespace,
                                    XmlObjectBase.XmlElementType attributeClassElementType)
            : base(elementName, elementNamespace, attributeClassElementType)
        {
        }
    }


    /// <summary>
    /// Member backed by a collection property, read through InvokePropertyGet and cast to
    /// XmlCollectionBase.
    /// </summary>
    public class ElementInfoAllColAttribute : ElementInfoAllAttribute
    {
        public ElementInfoAllColAttribute(String elementName, String elementNamespace,
                                    XmlObjectBase.XmlElementType attributeClassElementType)
            : base(elementName, elementNamespace, attributeClassElementType)
        {
        }
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            XmlCollectionBase cb = (XmlCollectionBase)InvokePropertyGet(parentObj);

            // The count is checked before ElementToXmlCol writes anything.
            cb.ValidateCount(context);
            return ElementToXmlCol(context, parentObj, xmlOut);
        }
        /// <summary>
        /// The collection itself advances xmlChild past every item it takes. The false result means
        /// a collection member never reports itself as read, and its Validate checks the count
        /// instead of itemRead.
        /// </summary>
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, String parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            XmlCollectionBase cb = (XmlCollectionBase)InvokePropertyGet(parentObj);

            xmlChild = cb.FromXml(xmlParent, xmlChild, context, false);

            return false;
        }
        /// <summary>
        /// Any exception from ValidateCount is either rethrown or turned into false, depending on
        /// throwIfInvalid.
        /// </summary>
        protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
        {
            XmlCollectionBase cb = (XmlCollectionBase)InvokePropertyGet(parentObj);

            try
            {
                cb.ValidateCount(context);
            }
            catch (Exception e)
            {
                if (throwIfInvalid)
                {
                    throw e;
                }
                return false;
            }
            return true;
        }
    }
    public class ElementInfoAllPrimColAttribute : ElementInfoAllColAttribute
    {
        /// <summary>
        /// Fixes the element type to Element.
        /// </summary>
        public ElementInfoAllPrimColAttribute(String elementName, String elementNamespace)
            : base(elementName, elementNamespace, XmlObjectBase.XmlElementType.Element)
        {
        }

    }

    public class ElementInfoAllPrimMndAttribute : ElementInfoAllAttribute
    {
        public ElementInfoAllPrimMndAttribute(String elementName, String elementNamespace,
                                    String isNilProperty,
                                    Conversions.ConversionType dataType,
                                    String formatOverride,
                                    WhitespaceUtils.WhitespaceRule wsRule,
                                    String pattern,
                                    long minLen, long maxLen,
                                    String minInclusive, String maxInclusive, String minExclusive, String maxExclusive,
                                    long len, long totalDigits, long fractionalDigits,
                                    string defaultValue)
            : base(elementName, elementNamespace, (String)null, isNilProperty, dataType, formatOverride, wsRule, pattern,
                    minLen, maxLen,
                    minInclusive, maxInclusive, minExclusive, maxExclusive,
                    len,totalDigits,fractionalDigits,defaultValue)
        {
        }

        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // A false result from ElementToXmlPrim means nothing was written, which is an error
            // for a mandatory member.
            if (!base.ElementToXmlPrim(context, parentObj, xmlOut))
            {
                throw new LtInvalidParamException("The Property [" + ElementName + "] is mandatory, it may not be null");
            }
            return true;
        }
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, String parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            // Reads only when the current child matches this member's name and namespace;
            // ElementFromXmlPrim advances xmlChild through the ref argument.
            if (xmlChild != null && DoesElementNameMatch(context, xmlChild, this.ElementName, this.ElementNamespace))
            {
                base.ElementFromXmlPrim(context, parentObj, ref xmlChild);
                return true;
            }

            return false;
        }

        protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
        {
            // The non-short-circuit & gives the same result as && for these two bools. A missing
            // item throws only when throwIfInvalid is set; otherwise false is returned.
            if (!itemRead & throwIfInvalid)
            {
                throw new LtValidationException("Failed to find the mandatory element [" + ElementName + "].", null);
            }
            return itemRead;
        }
    }
    public class ElementInfoAllPrimOptAttribute : ElementInfoAllAttribute
    {
        public readonly System.Reflection.PropertyInfo PropInfoIsValid;

        public ElementInfoAllPrimOptAttribute(String elementName, String elementNamespace,
                                    String isValidProperty,
                                    String isNilProperty,
                                    Conversions.ConversionType dataType,
                                    String formatOverride,
                                    WhitespaceUtils.WhitespaceRule wsRule,
                                    String pattern,
                                    long minLen, long maxLen,
                                    String minInclusive, String maxInclusive, String minExclusive, String maxExclusive,
                                    long len, long totalDigits, long fractionalDigits,
                                    string defaultValue)
            : base(elementName, elementNamespace, isValidProperty, isNilProperty, dataType, formatOverride, wsRule, pattern,
                    minLen, maxLen,
                    minInclusive, maxInclusive, minExclusive, maxExclusive,
                    len,totalDigits,fractionalDigits,defaultValue)
        {
        }

        public ElementInfoAllPrimOptAttribute(String elementName, String elementNamespace,
                                    bool isNullableType,
                                    String isNilProperty,
                                    Conversions.ConversionType dataType,
                                    String formatOverride,
                                    WhitespaceUtils.WhitespaceRule wsRule,
                                    String pattern,
                                    long minLen, long maxLen,
                                    String minInclusive, String maxInclusive, String minExclusive, String maxExclusive,
                                    long len, long totalDigits, long fractionalDigits,
                                    string defaultValue)
            : base(elementName, elementNamespace, isNullableType, isNilProperty, dataType, formatOverride, wsRule, pattern,
                    minLen, maxLen,
                    minInclusive, maxInclusive, minExclusive, maxExclusive,
                    len,totalDigits,fractionalDigits,defaultValue)
        {
        }

        /// <summary>
        /// Returns whether anything was written, with no error when nothing was.
        /// </summary>
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            return base.ElementToXmlPrim(context, parentObj, xmlOut);
        }
        /// <summary>
        /// Consumes the current child only if it matches; otherwise xmlChild is left where it was
        /// and false is returned.
        /// </summary>
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, String parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            if (xmlChild != null && DoesElementNameMatch(context, xmlChild, this.ElementName, this.ElementNamespace))
            {
                base.ElementFromXmlPrim(context, parentObj, ref xmlChild);
                return true;
            }

            return false;
        }
        protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
        {
            // An optional member is always valid, read or not.
            return true;
        }
    }

    public class ElementInfoAllClsColAttribute : ElementInfoAllColAttribute
    {
        public ElementInfoAllClsColAttribute(String elementName, String elementNamespace,
                            XmlObjectBase.XmlElementType attributeClassElementType)
            : base(elementName, elementNamespace, attributeClassElementType)
        {
        }
        /// <summary>
        /// Only for pseudo elements, whose collection writes its attributes onto the enclosing
        /// element.
        /// </summary>
        protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            if (this._attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement)
            {
                XmlCollectionBase cb = (XmlCollectionBase)InvokePropertyGet(parentObj);

                cb.AttributesToXml(xmlOut, context);
            }
        }
    }
    /// <summary>
    /// Mandatory member holding a class instance that already exists on the parent's property and
    /// is filled in place, never replaced.
    /// </summary>
    public class ElementInfoAllClsMndAttribute : ElementInfoAllAttribute
    {
        public readonly Boolean DoesClassContainMandatoryElements;

        public ElementInfoAllClsMndAttribute(String elementName, String elementNamespace,
                            XmlObjectBase.XmlElementType attributeClassElementType, Type classType, bool doesClassContainMandatoryElements )
            : base(elementName, elementNamespace, attributeClassElementType, classType)
        {
            // Validate uses this flag to decide whether a missing pseudo element is an error.
            this.DoesClassContainMandatoryElements = doesClassContainMandatoryElements;
        }
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // A false result from ElementToXmlCls means nothing was written, which is an error for
            // a mandatory member.
            if ( ! ElementToXmlCls(context, parentObj, xmlOut, false ) )
            {
                throw new LtInvalidParamException("The Property [" + ElementName + "] is mandatory, it may not be null");
            }
            return true;
        }
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, String parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            bool itemRead = false;
            
            // For a real element the name must match; the object then reads that element's
            // children from its first child element, and xmlChild moves to the next sibling.
            if (this._attributeClassElementType == XmlObjectBase.XmlElementType.Element)
            {
                if  (xmlChild != null 
                        &&
                        DoesElementNameMatch(context, xmlChild, this.ElementName, this.ElementNamespace))
                {
                    XmlObjectBase xb = (XmlObjectBase)InvokePropertyGet(parentObj);
                    
                    xb.FromXml(xmlChild, XmlObjectHelper.FindFirstSliblingElement(xmlChild.FirstNode),context, false);

                    xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);                    
                    
                    itemRead = true;
                }
            }
            else
            {
                // For a pseudo element the content sits directly in the parent, so the object
                // parses from the current position and counts as read only if it moved the
                // pointer.
                XmlObjectBase xb = (XmlObjectBase)InvokePropertyGet(parentObj);

                XElement xmlNextChild = xb.FromXml(xmlParent, xmlChild, context, false);

                if (xmlChild != xmlNextChild)
                    itemRead = true;

                xmlChild = xmlNextChild;
            }

            return itemRead;            
        }
        protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
        {
            // Missing and throwIfInvalid: a real element, or a pseudo element whose class has
            // mandatory elements, throws. A pseudo element without mandatory elements is valid
            // when empty and returns true.
            if (!itemRead & throwIfInvalid)
            {
                if (this._attributeClassElementType != XmlObjectBase.XmlElementType.PseudoElement || this.DoesClassContainMandatoryElements == true)
                {
                    throw new LtValidationException("Failed to find the mandatory element [" + ElementName + "].", null);
                }
                return true;
            }
            return itemRead;
        }
        protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // A pseudo element's attributes belong to the enclosing element, so they are written
            // there; a null property value writes nothing.
            if (this._attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement)
            {
                XmlObjectBase xb = (XmlObjectBase) InvokePropertyGet(parentObj);

                if (xb != null)
                {
                    xb.AttributesToXml(xmlOut, context);
                }
            }
        }
    }
    /// <summary>
    /// Optional member whose instance is created by CreateClass only while reading and assigned
    /// with InvokePropertySet only when content was consumed, so the property stays as it was when
    /// nothing matches.
    /// </summary>
    public class ElementInfoAllClsOptAttribute : ElementInfoAllAttribute
    {
        public ElementInfoAllClsOptAttribute(String elementName, String elementNamespace,
                            XmlObjectBase.XmlElementType attributeClassElementType, Type classType )
            : base(elementName, elementNamespace, attributeClassElementType, classType)
        {
        }
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            return ElementToXmlCls(context, parentObj,  xmlOut, false);
        }
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, String parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {

            bool itemRead = false;
            
            if (this._attributeClassElementType == XmlObjectBase.XmlElementType.Element)
            {
                if (xmlChild != null && DoesElementNameMatch(context, xmlChild, this.ElementName, this.ElementNamespace))
                {
                    // In the element case the new object is assigned after xmlChild has already
                    // moved to the next sibling.
                    XmlObjectBase xb = ElementInfoAttribute.CreateClass(this._classType, this.ElementName);

                    xb.FromXml(xmlChild, XmlObjectHelper.FindFirstSliblingElement(xmlChild.FirstNode), context,false);

                    xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);

                    this.InvokePropertySet(parentObj, xb, xmlParent);

                    itemRead = true;
                }
            }
            else
            {
                // In the pseudo case an instance is created before knowing whether anything
                // matches and is dropped if the pointer did not move.
                if (xmlChild != null)
                {
                    XmlObjectBase xb = ElementInfoAttribute.CreateClass(_classType, ElementName);

                    XElement xmlNextChild = xb.FromXml(xmlParent, xmlChild, context,false);

                    if (xmlNextChild != xmlChild)
                    {
                        InvokePropertySet(parentObj, xb, xmlParent);
                        itemRead = true;
                    }

                    xmlChild = xmlNextChild;
                }
            }
            return itemRead;            
        }
        protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
        {
            // Always valid, since the member is optional.
            return true;
        }
        protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // Same as the mandatory form: only pseudo elements write attributes onto the parent,
            // and a null property value writes nothing.
            if (this._attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement)
            {
                XmlObjectBase xb = (XmlObjectBase)InvokePropertyGet(parentObj);

                if (xb != null)
                {
                    xb.AttributesToXml(xmlOut, context);
                }
            }
        }
    }
    public class ElementInfoAllAbsClsColAttribute : ElementInfoAllColAttribute
    {
        public ElementInfoAllAbsClsColAttribute(String elementName, String elementNamespace,
                            XmlObjectBase.XmlElementType attributeClassElementType)
            : base(elementName, elementNamespace, attributeClassElementType)
        {
        }
        /// <summary>
        /// As in ElementInfoAllClsColAttribute, only a pseudo element's collection writes its
        /// attributes onto the enclosing element.
        /// </summary>
        protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            if (this._attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement)
            {
                XmlCollectionBase cb = (XmlCollectionBase)InvokePropertyGet(parentObj);

                cb.AttributesToXml(xmlOut, context);
            }
        }
    }
}
