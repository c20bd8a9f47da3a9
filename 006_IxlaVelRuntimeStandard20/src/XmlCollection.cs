using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace IxlaVel.Runtime.Standard20
{
    /// <summary>
    /// List of complex child elements; each item is an XmlObjectBase created with new T() when read
    /// and renamed to this list's element name when added.
    /// </summary>
    public class XmlCollection<T> : XmlTemplatedCollectionBase<T> where T : XmlObjectBase, new()
    {
        protected XmlCollection()
            : base()
        {
            _isPseudoElement = false;
        }

        protected XmlCollection(string elementName, string targeNamespace, int minOccurs, int maxOccurs, bool isPseudoElement)
            : base(elementName, targeNamespace, minOccurs, maxOccurs)
        {
            _isPseudoElement = isPseudoElement;
        }

        protected internal override void AttributesToXml(XmlWriter xmlOut, SerializationContext context)
        {
            // Need to inspect inside the holder to get the properties within the object we hold
            foreach (T obj in _list)
            {
                XmlObjectBase xmlObject = ((XmlObjectBase)obj);
                base.AttributesToXml(xmlObject, xmlOut, context);
            }
        }

        public override object Clone()
        {
            XmlCollection<T> xmlCollection = new XmlCollection<T>(this._elementName, this._targetNamespace, this._minOccurs, this._maxOccurs, this._isPseudoElement);

            // Can't use the AddRange method - need to clone the item within the list so we manually add rather cloned items
            foreach (T item in this._list)
            {
                // Items are cloned one by one so the copy shares no item objects with this list.
                xmlCollection.Add((T)item.Clone());
            }

            return xmlCollection;
        }

        public override XmlElement[] ToXmlElements(System.Text.Encoding encoding, EOLType eol, SerializationContext context)
        {
            List<XmlElement> xmlElements = new List<XmlElement>();

            // Need to inspect inside the holder to get the properties within the object we hold
            base.ValidateCount(context);

            foreach (T obj in _list)
            {
                MemoryStream ms = new MemoryStream(4096);
                StreamWriter tr = new StreamWriter(ms, encoding);

                XmlTextWriter xmlOut = new XmlTextWriter(tr, encoding) { Formatting = Formatting.None, IndentChars = context.IndentChars, EOLType = eol };

                // Each item is written through its own writer into a separate stream so it can be
                // loaded as a standalone document and returned as a detached element.
                base.ToXml(obj.GetBase(), xmlOut, false, _targetNamespace, context, false);

                tr.Flush();
                // Rewind after flushing, or XmlDocument.Load would read from the end of the stream
                // and find nothing.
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

            // Marks the start and end of the run of items so the writer can treat them as one
            // repeated group.
            xmlOut.SetContextState(XmlWriter.ContextState.StartCollection);
            foreach (T obj in _list)
            {
                base.ToXml(obj.GetBase(), xmlOut, false, _targetNamespace, context, isOptionalChoice);
            }
            xmlOut.SetContextState(XmlWriter.ContextState.EndCollection);
        }

        protected internal override XmlElement FromXml(XmlElement xmlParent, XmlElement xmlChild, SerializationContext context, bool isOptionalChoice)
        {
            while (xmlChild != null)
            {
                // A real element maps one child element to one item; a pseudo element has no
                // wrapper of its own, so the holder reads from the parent and consumes as many
                // siblings as it claims.
                if (!this._isPseudoElement)
                {
                    // Stops at the first sibling with another name, leaving it for the next member
                    // of the parent to read.
                    if (!XmlObjectBase.DoesElementNameMatch(context, xmlChild, this._elementName, this._targetNamespace))
                    {
                        // Force us to bail out we encounter a difference 
                        break;
                    }

                    T holder = new T();
                    XmlElement firstXmlChild = XmlObjectHelper.FindFirstSliblingElement(xmlChild.FirstChild);
                    XmlObjectBase.FromXml(holder.GetBase(), xmlChild, firstXmlChild, context);

                    Add(holder);

                    xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);
                }
                else
                {
                    // The child holder is not supposed to be a one to one mapping to the XML. It is used to encapsulate the object type so
                    // we can add to the list, therefore set it up once then let it inspect it's children
                    T holder = new T();
                    SetElementName(holder, this._elementName);

                    // The holder returns the element after the ones it consumed; getting the same
                    // element back means it took nothing.
                    XmlElement newXmlChild = XmlObjectBase.FromXml(holder.GetBase(), xmlParent, xmlChild, context);
                    // Without this check the loop would keep adding empty holders for the same
                    // element forever.
                    if (newXmlChild == xmlChild)
                    {
                        // Try and prevent against infinite loop
                        break;
                    }
                    Add(holder);
                    xmlChild = newXmlChild;
                }
            }

            return xmlChild;
        }

        public override void Add(T item)
        {
            // Every item takes this list's element name, whatever name it had before, so it is
            // written under the name the schema gives the list.
            SetElementName(item.GetBase(), this._elementName);
            base.Add(item);
        }

        public override void Insert(int index, T item)
        {
            SetElementName(item.GetBase(), this._elementName);
            base.Insert(index, item);
        }

        private bool _isPseudoElement = false;
    }
}
