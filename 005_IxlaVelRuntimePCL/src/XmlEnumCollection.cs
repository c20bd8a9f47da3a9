/*
 * Holds enum-like values and turns each one into element text and back through two static methods
 * found by reflection, one for each direction. ToXml writes one element per value, holding the
 * converted text. FromXml turns a run of same-named sibling elements back into values. Clone
 * shares the resolved method pair.
 */
namespace IxlaVel.Runtime.PCL
{
    using System;
    using System.Reflection;
    using System.Xml;
    using System.Xml.Linq;

    public class XmlEnumCollection<T> : XmlTemplatedCollectionBase<T>
    {
        private MethodInfo _fromStringMethodInfo;
        private MethodInfo _toStringMethodInfo;

        public XmlEnumCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, Type enumClass, string fromStringMethod, string toStringMethod)
            : base(elementName, targetNamespace, minOccurs, maxOccurs)
        {
            // GetMethod is given only a name here, so each name must identify a single public
            // method. Both methods are called as static with one argument.
            this._fromStringMethodInfo = enumClass.GetMethod(fromStringMethod);
            this._toStringMethodInfo = enumClass.GetMethod(toStringMethod);
        }

        public XmlEnumCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, MethodInfo fromStringMethodInfo, MethodInfo toStringMethodInfo)
            : base(elementName, targetNamespace, minOccurs, maxOccurs)
        {
            this._fromStringMethodInfo = fromStringMethodInfo;
            this._toStringMethodInfo = toStringMethodInfo;
        }

        protected internal override void AttributesToXml(XmlWriter xmlOut, SerializationContext context)
        {
            throw new LtInvalidStateException("AttributesToXml should not be called on non XmlObjectBase collections.");
        }

        protected internal override void ToXml(XmlWriter xmlOut, bool bRegisterNamespaces, string targetNamespace, SerializationContext context, bool isOptionalChoice)
        {
            this.ValidateCount(context);

            foreach (var item in this._list)
            {
                xmlOut.WriteStartElement(this._elementName, this._targetNamespace);
                // The converter's result is written as a plain string, whatever T is.
                xmlOut.WriteString((string)this._toStringMethodInfo.Invoke(null, new object[] { item }), Conversions.ConversionType.type_string, false);
                xmlOut.WriteEndElement();
            }
        }

        protected internal override XElement FromXml(XElement xmlParent, XElement xmlChild, SerializationContext context, bool isOptionalChoice)
        {
            while (xmlChild != null)
            {
                if (xmlChild.NodeType != XmlNodeType.Element)
                {
                    xmlChild = xmlChild.MoveNextSiblingElement();
                    continue;
                }

                // Only the local name is compared here, so the element's namespace plays no part
                // in the match, unlike in the other collections.
                if (xmlChild.Name.LocalName != this._elementName)
                {
                    break;
                }

                // Value is the element's full text content, including the text of any descendants.
                T newEnum = (T)this._fromStringMethodInfo.Invoke(null, new object[] { xmlChild.Value });
                this.Add(newEnum);

                xmlChild = xmlChild.MoveNextSiblingElement();
            }

            return xmlChild;
        }

        public override object Clone()
        {
            XmlEnumCollection<T> cloned = new XmlEnumCollection<T>(this._elementName, this._targetNamespace, this._minOccurs, this._maxOccurs, this._fromStringMethodInfo, this._toStringMethodInfo);
            foreach (var item in this._list)
            {
                // Values are added as they are, without copying.
                cloned.Add(item);
            }

            return cloned;
        }
    }
}
