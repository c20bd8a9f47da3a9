using System.Xml.Linq;

namespace IxlaVel.Runtime.Standard16
{
    /// <summary>
    /// Collection of untyped elements whose namespaces must keep passing the namespace restriction,
    /// checked on every add and on every later namespace change.
    /// </summary>
    public class ElementCol : XmlTemplatedCollectionBase<Element>
    {
        string _namespaceRestriction;
        string _defaultNamespace;

        public ElementCol(string defaultNamespace, string namespaceRestriction, string targetNamespace, int minOccurs, int maxOccurs)
          : base(targetNamespace)
        {
            XmlObjectBase.TestNamespace(defaultNamespace, namespaceRestriction, targetNamespace);

            // When no default namespace is given and the restriction is a single concrete
            // namespace rather than a "##" keyword, that namespace becomes the default, so the
            // quick Add(name) overload still works. For example, a restriction of "urn:x" makes
            // "urn:x" the default, but "##other" leaves it empty.
            if (defaultNamespace == "" && namespaceRestriction.Length >= 2 && namespaceRestriction.Substring(0, 2) != "##")
            {
                defaultNamespace = namespaceRestriction;
            }

            _defaultNamespace = defaultNamespace;
            _namespaceRestriction = namespaceRestriction;
            _minOccurs = minOccurs;
            _maxOccurs = maxOccurs;
        }

        /// <summary>
        /// Returns the default namespace, which may be the one taken from the restriction in the
        /// constructor.
        /// </summary>
        public override string Namespace
        { get { return _defaultNamespace; } }

        public Element Add(string elementName, string elementNamespace)
        {
            // The namespace is checked before the element is created, so a rejected namespace
            // leaves the collection unchanged.
            XmlObjectBase.TestNamespace(elementNamespace, _namespaceRestriction, _targetNamespace);

            Element newElm = new Element(elementName, elementNamespace, _namespaceRestriction, _targetNamespace);

            // The handlers are attached after the element is stored, so every element held here
            // has its later namespace changes checked.
            base.Add(newElm);

            //subscribe to events to ensure namespace restriction is tested
            newElm.OnChangeName += Element_OnChangeName;
            newElm.OnChangeNamespace += Element_OnChangeNamespace;

            return newElm;
        }

        //Quick Add, new element in the default namespace
        public Element Add(string elementName)
        {
            // An empty default namespace means neither the caller nor the restriction supplied
            // one, so there is nothing to put the new element in.
            if (_defaultNamespace == "")
            {
                throw new LtInvalidStateException("A Namespace has not been set for this Collection");
            }

            Element newElm = new Element(elementName, _defaultNamespace, _namespaceRestriction, _targetNamespace);

            base.Add(newElm);

            //subscribe to events to ensure namespace restriction is tested
            newElm.OnChangeName += Element_OnChangeName;
            newElm.OnChangeNamespace += Element_OnChangeNamespace;

            return newElm;
        }

        //cloned element, name and namespace copied
        public Element Add(Element elm)
        {
            XmlObjectBase.TestNamespace(elm.Namespace, _namespaceRestriction, _targetNamespace);

            // The caller keeps the element it passed in; only the clone is stored and watched, so
            // changes made through the original are not checked here.
            Element newElm = (Element)elm.Clone();

            base.Add(newElm);

            //subscribe to events to ensure namespace restriction is tested
            newElm.OnChangeName += Element_OnChangeName;
            newElm.OnChangeNamespace += Element_OnChangeNamespace;

            return newElm;
        }

        //private version used by FromXml, does not create a new class
        internal void Add_NoCopy(Element elm)
        {
            //same higher level stuff as above but we don't need to copy the class
            XmlObjectBase.TestNamespace(elm.Namespace, _namespaceRestriction, _targetNamespace);
            // Unlike Add(Element), the instance passed in is stored as it is, so the caller must
            // not reuse it elsewhere.
            base.Add(elm);

            //subscribe to events to ensure namespace restriction is tested
            elm.OnChangeName += Element_OnChangeName;
            elm.OnChangeNamespace += Element_OnChangeNamespace;
        }

        public void AddFromXml(string xmlData)
        {
            AddFromXml(xmlData, SerializationContext.Default);
        }

        public void AddFromXml(string xmlData, SerializationContext context)
        {
            //load the Xml
            XDocument rootDoc = XmlObjectBase.LoadXmlDocument(xmlData, context);
            // The new element takes the namespace of the loaded root.
            Element newElm = new Element(rootDoc.Root.Name.LocalName, rootDoc.Root.Name.NamespaceName, _namespaceRestriction, _targetNamespace);

            //pass the base through to FromXml
            XmlObjectBase.FromXml(newElm, rootDoc.Root, rootDoc.Root, context);

            Add_NoCopy(newElm);
        }

        public override void RemoveAt(int index)
        {
            // Valid indexes run from 0 to Count - 1. For example, with Count 3, an index of 3 or
            // -1 throws.
            if (index > Count - 1 || index < 0)
                throw new LtInvalidParamException("index " + index + "is out of range, use 0 - " + Count);

            //unsubscribe to events
            Element elm = this[index];

            // The handlers are detached before removal, so a removed element no longer reports to
            // this collection and its later namespace changes go unchecked.
            elm.OnChangeName -= Element_OnChangeName;
            elm.OnChangeNamespace -= Element_OnChangeNamespace;

            base.RemoveAt(index);
        }

        public override object Clone()
        {
            //instance a new one
            ElementCol newCol = new ElementCol(_defaultNamespace, _namespaceRestriction, _targetNamespace, _minOccurs, _maxOccurs);

            foreach (Element tb in _list)
            {
                //clone the properties
                newCol.Add((Element)tb.Clone());
            }

            return newCol;
        }

        protected internal override void ToXml(XmlWriter xmlOut, bool bNamespace, string namespaceUri, SerializationContext context, bool isOptionalChoice)
        {
            // The occurrence count is checked before anything is written, so a collection with too
            // few or too many elements writes no output.
            ValidateCount(context);

            //ignore bNamespace because we dont want to output a namespace for this elm
            foreach (Element elm in _list)
            {
                ToXml(elm.GetBase(), xmlOut, false, namespaceUri, context, false);
            }
        }

        //fully automatic
        protected internal override XElement FromXml(XElement xmlParent, XElement xmlChild, SerializationContext context, bool isOptionalChoice)
        {
            // Consumes consecutive sibling elements while their namespaces pass the restriction,
            // and returns the first element it did not consume, or null at the end.
            while( xmlChild != null )
            {
                if (!XmlObjectBase.IsNamespaceValid(xmlChild.Name.NamespaceName, _namespaceRestriction, _targetNamespace))
                {
                    //nothing to read, return what we were passed
                    return xmlChild;
                }

                // The element is created with the "##any" restriction so that construction cannot
                // reject it; Add_NoCopy then applies this collection's own restriction.
                Element newElm = new Element(xmlChild.Name.LocalName, xmlChild.Name.NamespaceName, "##any", this._targetNamespace);

                XElement xmlRem = XmlObjectBase.FromXml(newElm.GetBase(), xmlParent, xmlChild, context);

                // If the reader did not advance, the loop stops here, which also keeps it from
                // looping forever on the same element.
                if (xmlRem == xmlChild)
                {
                    //nothing was read, the xml element didnt match
                    break;
                }

                Add_NoCopy(newElm);

                xmlChild = xmlRem;
            }

            return xmlChild;
        }

        //partial automatic from xml. used by the code generated Pseudo group methods to
        //add elements from xml without creating a class, instead we match the name of the element
        internal XElement FromXmlLockElementName(string elementName, string elementNamespaceURI, XElement xmlParent, XElement xmlChild, SerializationContext context)
        {
            // Like FromXml, but only elements with the given name and namespace are taken. A run
            // of matching siblings becomes a run of collection items.
            while (xmlChild != null)
            {
                if (!XmlObjectBase.DoesElementNameMatch(context, xmlChild, elementName, elementNamespaceURI))
                {
                    //nothing to read, return what we were passed
                    return xmlChild;
                }

                Element newElm = new Element(xmlChild.Name.LocalName, xmlChild.Name.NamespaceName, "##any", this._targetNamespace);

                XElement xmlRem = XmlObjectBase.FromXml(newElm.GetBase(), xmlParent, xmlChild, context);

                if (xmlRem == xmlChild)
                {
                    //nothing was read, the xml element didnt match
                    break;
                }

                // This uses the cloning Add, so the stored item is a copy of newElm.
                Add(newElm);

                xmlChild = xmlRem;
            }

            return xmlChild;
        }

        protected void Element_OnChangeName(Element e, string newName)
        {
            //anything allowed, allow element rename
        }

        /// <summary>
        /// Throws when the new namespace breaks the restriction. The element raises this event
        /// itself, so whether its namespace is already changed when this throws depends on Element.
        /// </summary>
        protected void Element_OnChangeNamespace(Element e, string newNamespace)
        {
            //ensure the new namespace is allowed
            XmlObjectBase.TestNamespace(newNamespace, _namespaceRestriction, _targetNamespace);
        }
    }
}
