/*
 * Holds a list of objects of one concrete type, each made with a parameterless constructor, and
 * writes and reads them as repeated elements. In normal mode each item owns a matching element and
 * reads from that element's children. In pseudo-element mode items have no wrapper element: each
 * reads its content straight from the parent's sibling sequence, and the loop moves ahead by
 * whatever the item consumed. Add and Insert stamp the collection's element name on every item.
 */
namespace IxlaVel.Runtime.PCL
{
    using System.Xml;
    using System.Xml.Linq;

    public class XmlCollection<T> : XmlTemplatedCollectionBase<T> where T : XmlObjectBase, new ()
    {
        private bool _isPseudoElement;

        protected XmlCollection(string elementName, string targeNamespace, int minOccurs, int maxOccurs, bool isPseudoElement) : base(elementName, targeNamespace, minOccurs, maxOccurs)
        {
            this._isPseudoElement = isPseudoElement;
        }

        protected internal override void AttributesToXml(XmlWriter xmlOut, SerializationContext context)
        {
            // Unlike the other collection kinds, this one passes the attribute stage on to each
            // item, in list order.
            foreach (T item in _list)
            {
                XmlObjectBase itemXmlObjectBase = (XmlObjectBase)item;
                AttributesToXml(itemXmlObjectBase, xmlOut, context);
            }
        }

        public override object Clone()
        {
            XmlCollection<T> cloned = new XmlCollection<T>(this._elementName, this._targetNamespace, this._minOccurs, this._maxOccurs, this._isPseudoElement);

            foreach (T item in this._list)
            {
                cloned.Add((T)item.Clone());
            }

            return cloned;
        }

        protected internal override void ToXml(XmlWriter xmlOut, bool bRegisterNamespaces, string namespaceUri, SerializationContext context, bool isOptionalChoice)
        {
            this.ValidateCount(context);

            foreach (T item in this._list)
            {
                ToXml(item.GetBase(), xmlOut, false, this._targetNamespace, context, isOptionalChoice);
            }
        }

        protected internal override XElement FromXml(XElement xmlParent, XElement xmlChild, SerializationContext context, bool isOptionalChoice)
        {
            while (xmlChild != null)
            {
                // The normal branch stops at the first element whose name does not match, so a run
                // ends at the first foreign sibling and that sibling is returned to the caller.
                if (!this._isPseudoElement)
                {
                    if (XmlObjectBase.DoesElementNameMatch(context, xmlChild, this._elementName, this._targetNamespace) == false)
                    {
                        break;
                    }

                    T newItem = new T();
                    XmlObjectBase.FromXml(newItem.GetBase(), xmlChild, xmlChild.FirstNode.FindFirstSliblingElement(), context);
                    this.Add(newItem);

                    xmlChild = xmlChild.MoveNextSiblingElement();
                }
                else
                {
                    T newItem = new T();
                    SetElementName(newItem, this._elementName);
                    // Passing the parent and the current child lets the item read from the shared
                    // sibling sequence. The call returns the next node that the item did not
                    // consume.
                    XElement newXmlChild = XmlObjectBase.FromXml(newItem.GetBase(), xmlParent, xmlChild, context);

                    // If we couldn't find our element interpret treat this as the optional repeat.
                    if (object.ReferenceEquals(newXmlChild, xmlChild) == true)
                    {
                        break;
                    }

                    this.Add(newItem);
                    // Continues from where the item stopped, which may be several siblings ahead.
                    xmlChild = newXmlChild;
                }
            }

            return xmlChild;
        }

        public override void Add(T item)
        {
            SetElementName(item.GetBase(), this._elementName);
            base.Add(item);
        }

        public override void Insert(int index, T item)
        {
            SetElementName(item.GetBase(), this._elementName);
            base.Insert(index, item);
        }
    }
}
