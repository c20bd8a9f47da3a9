/*
 * Holds a list of items whose concrete type is picked while reading by a static factory method,
 * and writes and reads them as a run of repeated sibling elements. The factory is found once by
 * reflection when the collection is built. FromXml then calls it for each matching element, and
 * the returned object fills itself from that element. Each item is stored through Add, which
 * stamps the collection's element name on it. ToXml and Clone walk the stored list in order.
 */
namespace IxlaVel.Runtime.PCL
{
    using System;
    using System.Reflection;
    using System.Xml;
    using System.Xml.Linq;

    public class XmlAbstractCollection<T> : XmlTemplatedCollectionBase<T> where T : XmlObjectInterface
    {
        protected MethodInfo _createObjectMethodInfo;

        public XmlAbstractCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, Type classFactoryType, string createObjectMethod)
            : base(elementName, targetNamespace, minOccurs, maxOccurs)
        {
            // The lookup needs a method that takes exactly (XElement, SerializationContext), and
            // it is always invoked as static with a null target.
            this._createObjectMethodInfo = classFactoryType.GetMethod(createObjectMethod, new[] { typeof(XElement), typeof(SerializationContext) });
        }

        public XmlAbstractCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, MethodInfo createObjectMethodInfo)
            : base(elementName, targetNamespace, minOccurs, maxOccurs)
        {
            this._createObjectMethodInfo = createObjectMethodInfo;
        }

        protected internal override void AttributesToXml(XmlWriter xmlOut, SerializationContext context)
        {
            throw new LtInvalidStateException("AttributesToXml should not be called on non XmlObjectBase collections.");
        }

        protected internal override void ToXml(XmlWriter xmlOut, bool bRegisterNamespaces, string namespaceUri, SerializationContext context, bool isOptionalChoice)
        {
            this.ValidateCount(context);

            foreach (T item in this._list)
            {
                // Each item is written under the collection's own namespace, not the namespaceUri
                // argument, and with namespace registration turned off.
                ToXml(item.GetBase(), xmlOut, false, this._targetNamespace, context, isOptionalChoice);
            }
        }

        protected internal override XElement FromXml(XElement xmlParent, XElement xmlChild, SerializationContext context, bool isOptionalChoice)
        {
            // Consumes consecutive matching sibling elements and returns the first node it did not
            // use, or null. For siblings a, a, b with element name a, two items are added and b is
            // returned.
            while (xmlChild != null)
            {
                if (xmlChild.NodeType != XmlNodeType.Element)
                {
                    xmlChild = xmlChild.MoveNextSiblingElement();
                    continue;
                }

                if (XmlObjectBase.DoesElementNameMatch(context, xmlChild, this._elementName, this._targetNamespace) == false)
                {
                    break;
                }

                T newItem = (T)this._createObjectMethodInfo.Invoke(null, new object[] { xmlChild, context });
                if (newItem == null)
                {
                    // A null from the factory ends the run and leaves this element for the caller
                    // to handle.
                    break;
                }

                // The new item reads its content starting at the first child element of its own
                // element.
                XmlObjectBase.FromXml(newItem.GetBase(), xmlChild, xmlChild.FirstNode.FindFirstSliblingElement(), context);
                this.Add(newItem);

                xmlChild = xmlChild.MoveNextSiblingElement();
            }

            return xmlChild;
        }

        public override object Clone()
        {
            // Reuses the factory that is already resolved, so no second reflection lookup happens.
            // Items are cloned one by one and re-added through Add.
            XmlAbstractCollection<T> cloned = new XmlAbstractCollection<T>(this._elementName, this._targetNamespace, this._minOccurs, this._maxOccurs, this._createObjectMethodInfo);

            foreach (T item in this._list)
            {
                cloned.Add((T)item.Clone());
            }

            return cloned;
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
