/*
 * Maps a repeated XML element to a list of enum-like values whose text form is produced and parsed
 * by two static methods found through reflection. ToXml writes one element per value, holding the
 * text returned by the to-string method. ToXmlElements writes the same elements but loads each one
 * into its own XmlDocument. FromXml reads consecutive sibling elements with the expected local
 * name, converts each element's inner text with the from-string method, and returns the first
 * element it did not consume. Clone copies the values into a new collection that shares both
 * MethodInfo objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;

namespace IxlaVel.Runtime.Standard20
{
    public class XmlEnumCollection<T> : XmlTemplatedCollectionBase<T>
    {
        public XmlEnumCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, Type enumClass, string fromStringMethod, string toStringMethod)
            : base(elementName, targetNamespace, minOccurs, maxOccurs)
        {
            // GetMethod with a name alone returns null if no such public method exists and throws
            // AmbiguousMatchException if the name is overloaded. Both methods are later invoked
            // with a null target, so they must be static.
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
            // Always throws, because enum values are written as element text and never as
            // attributes on a parent.
            throw new LtInvalidStateException("AttributesToXml should not be called on non XmlObjectBase collections.");
        }

        public override XmlElement[] ToXmlElements(System.Text.Encoding encoding, EOLType eol, SerializationContext context)
        {
            List<XmlElement> xmlElements = new List<XmlElement>();

            base.ValidateCount(context);

            foreach (T obj in _list)
            {
                MemoryStream ms = new MemoryStream(4096);
                StreamWriter tr = new StreamWriter(ms, encoding);

                XmlTextWriter xmlOut = new XmlTextWriter(tr, encoding) { Formatting = Formatting.None, IndentChars = context.IndentChars, EOLType = eol };

                xmlOut.WriteStartElement(this._elementName, this._targetNamespace);
                // The converter's result is cast to string, so the to-string method must return a
                // string; the text is written as a plain string type.
                xmlOut.WriteString((string)_toStringMethodInfo.Invoke(null, new object[] { obj }), Conversions.ConversionType.type_string, false);
                xmlOut.WriteEndElement();

                // Flush before rewinding so that Load sees every byte the writer has produced.
                tr.Flush();
                ms.Position = 0;

                XmlDocument doc = new XmlDocument();
                doc.Load(ms);

                xmlElements.Add(doc.DocumentElement);
            }

            return xmlElements.ToArray();
        }

        protected internal override void ToXml(XmlWriter xmlOut, bool bRegisterNamespaces, string targetNamespace, SerializationContext context, bool isOptionalChoice)
        {
            base.ValidateCount(context);

            foreach (T obj in _list)
            {
                xmlOut.WriteStartElement(this._elementName, _targetNamespace);
                xmlOut.WriteString((string)_toStringMethodInfo.Invoke(null, new object[] { obj }), Conversions.ConversionType.type_string, false);
                xmlOut.WriteEndElement();
            }
        }

        protected internal override XmlElement FromXml(XmlElement xmlParent, XmlElement xmlChild, SerializationContext context, bool isOptionalChoice)
        {
            while (xmlChild != null)
            {
                if (xmlChild.NodeType == XmlNodeType.Element)
                {
                    // Only the local name is compared here. Example: with _elementName "kind",
                    // siblings <kind>A</kind><kind>B</kind><size/> add two values and return
                    // <size>.
                    if (xmlChild.LocalName != _elementName)
                    {
                        // Force us to bail out we encounter a difference 
                        break;
                    }

                    // InnerText gathers all descendant text of the element, and it is passed
                    // unchanged to the static from-string method; the result is cast to T.
                    T data = (T)this._fromStringMethodInfo.Invoke(null, new object[] { xmlChild.InnerText });
                    Add(data);
                }

                // Non-element nodes are skipped without ending the loop, because only element
                // nodes reach the name check.
                xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);
            }

            return xmlChild;
        }

        public override object Clone()
        {
            XmlEnumCollection<T> objList = new XmlEnumCollection<T>(this._elementName, this._targetNamespace, this._minOccurs, this._maxOccurs, this._fromStringMethodInfo, this._toStringMethodInfo);

            foreach (T item in this._list)
            {
                // Items are added as they are, with no per-item clone.
                objList.Add((T)item);
            }

            return objList;
        }

        private MethodInfo _fromStringMethodInfo = null;
        private MethodInfo _toStringMethodInfo = null;
    }
}
