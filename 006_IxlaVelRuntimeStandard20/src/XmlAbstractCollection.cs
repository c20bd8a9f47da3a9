/*
 * Serializes and parses a repeated XML element whose items are polymorphic objects, where a static
 * factory method picks the concrete object for each element before its content is read. Items live
 * in the inherited _list. Add and Insert stamp the collection's element name onto each item, so
 * ToXml and ToXmlElements write every item under that name. FromXml consumes consecutive matching
 * sibling elements and returns the first one it did not consume, so the enclosing parser can carry
 * on from there. Clone rebuilds the collection with the same factory and deep-clones each item.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;

namespace IxlaVel.Runtime.Standard20
{
    /// <summary>
    /// T must implement XmlObjectInterface, whose GetBase supplies the XmlObjectBase that the
    /// inherited serialization helpers work on.
    /// </summary>
    public class XmlAbstractCollection<T> : XmlTemplatedCollectionBase<T> where T : XmlObjectInterface
    {
        public XmlAbstractCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, Type classFactoryType, string createObjectMethod)
            : base(elementName, targetNamespace, minOccurs, maxOccurs)
        {
            // Looks for a public method on the factory type taking exactly (XmlElement,
            // SerializationContext); GetMethod returns null when there is no such method. FromXml
            // invokes it with a null target, so it has to be static.
            this._createObjectMethodInfo = classFactoryType.GetMethod(createObjectMethod, new Type[] { typeof(XmlElement), typeof(SerializationContext) });
        }

        /// <summary>
        /// Takes a MethodInfo that has already been resolved; Clone uses this overload so the copy
        /// shares the same factory without a second reflection lookup.
        /// </summary>
        public XmlAbstractCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, MethodInfo createObjectMethodInfo)
            : base(elementName, targetNamespace, minOccurs, maxOccurs)
        {
            this._createObjectMethodInfo = createObjectMethodInfo;
        }

        protected internal override void AttributesToXml(XmlWriter xmlOut, SerializationContext context)
        {
            // Always throws, because this collection only writes whole elements and never
            // contributes attributes to a parent element.
            throw new LtInvalidStateException("AttributesToXml should not be called on non XmlObjectBase collections.");
        }

        public override XmlElement[] ToXmlElements(System.Text.Encoding encoding, EOLType eol, SerializationContext context)
        {
            List<XmlElement> xmlElements = new List<XmlElement>();

            // Need to inspect inside the holder to get the properties within the object we hold
            base.ValidateCount(context);

            foreach (T obj in _list)
            {
                // Each item gets its own buffer and writer, so every returned element belongs to a
                // separate XmlDocument rather than to a shared one.
                MemoryStream ms = new MemoryStream(4096);
                StreamWriter tr = new StreamWriter(ms, encoding);

                XmlTextWriter xmlOut = new XmlTextWriter(tr, encoding) { Formatting = Formatting.None, IndentChars = context.IndentChars, EOLType = eol };

                base.ToXml(obj.GetBase(), xmlOut, false, _targetNamespace, context, false);

                // Flushing moves the StreamWriter's buffered text into the stream, and rewinding
                // to 0 lets Load read from the start; skipping either step leaves Load with
                // incomplete input.
                tr.Flush();
                ms.Position = 0;

                XmlDocument doc = new XmlDocument();
                doc.Load(ms);

                xmlElements.Add(doc.DocumentElement);
            }

            return xmlElements.ToArray();
        }

        protected internal override void ToXml(XmlWriter xmlOut, bool bRegisterNamespaces, string namespaceUri, SerializationContext context, bool isOptionalChoice)
        {
            // Need to inspect inside the holder to get the properties within the object we hold
            base.ValidateCount(context);

            foreach (T obj in _list)
            {
                base.ToXml(obj.GetBase(), xmlOut, false, _targetNamespace, context, isOptionalChoice);
            }
        }

        protected internal override XmlElement FromXml(XmlElement xmlParent, XmlElement xmlChild, SerializationContext context, bool isOptionalChoice)
        {
            while (xmlChild != null)
            {
                if (xmlChild.NodeType == XmlNodeType.Element)
                {
                    if (!XmlObjectBase.DoesElementNameMatch(context, xmlChild, this._elementName, this._targetNamespace))
                    {
                        // Force us to bail out we encounter a difference 
                        break;
                    }

                    // The static factory inspects the element and returns the concrete object to
                    // fill. A null result ends the loop and leaves xmlChild on that element, so
                    // the caller sees the element as not consumed.
                    T newObject = (T)_createObjectMethodInfo.Invoke(null, new object[] { xmlChild, context });
                    if (newObject == null)
                    {
                        break;
                    }

                    // Content is read into the factory's object, starting at the element's first
                    // child element.
                    XmlElement firstXmlChild = XmlObjectHelper.FindFirstSliblingElement(xmlChild.FirstChild);
                    XmlObjectBase.FromXml(newObject.GetBase(), xmlChild, firstXmlChild, context);
                    Add(newObject);
                }

                // Example: for siblings <item/><item/><other/> with _elementName "item", two
                // objects are added and <other> is returned. If the siblings run out, the method
                // returns null.
                xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);
            }

            return xmlChild;
        }

        public override object Clone()
        {
            XmlAbstractCollection<T> objCol = new XmlAbstractCollection<T>(this._elementName, this._targetNamespace, this._minOccurs, this._maxOccurs, this._createObjectMethodInfo);

            // Can't use the AddRange method - need to clone the item within the list so we manually add rather cloned items
            foreach (T item in this._list)
            {
                // Each item is deep-cloned, so editing the copy leaves the original's objects
                // unchanged.
                objCol.Add((T)item.Clone());
            }

            return objCol;
        }

        public override void Add(T item)
        {
            // The collection's element name is stamped onto the item before it is stored, so the
            // item serializes under this collection's name whatever name it had before.
            SetElementName(item.GetBase(), this._elementName);
            base.Add(item);
        }

        public override void Insert(int index, T item)
        {
            SetElementName(item.GetBase(), this._elementName);
            base.Insert(index, item);
        }

        protected MethodInfo _createObjectMethodInfo = null;
    }
}
