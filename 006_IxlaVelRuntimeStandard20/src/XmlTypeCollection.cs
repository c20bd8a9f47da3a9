/*
 * Maps a repeated XML element to a list of primitive values. Each value is converted with the
 * Conversions helpers, using a fixed data type, an optional format override and a whitespace rule.
 * Add and Insert check each value against the stored primitive restrictions before it reaches the
 * list, and FromXml goes through Add, so parsed values are checked too. ToXml and ToXmlElements
 * write one element per value. FromXml consumes consecutive matching sibling elements and returns
 * the first one it did not consume.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace IxlaVel.Runtime.Standard20
{
    public class XmlTypeCollection<T> : XmlTemplatedCollectionBase<T>
    {
        /// <summary>
        /// The parameter order differs from the base call, with dataType placed before minOccurs;
        /// Clone passes its arguments in this same order.
        /// </summary>
        public XmlTypeCollection(string elementName, string targetNamespace, Conversions.ConversionType dataType, int minOccurs, int maxOccurs, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, PrimitiveRestrictions primValues)
            : base(elementName, targetNamespace, minOccurs, maxOccurs)
        {
            this._primValues = primValues;
            this._dataType = dataType;
            this._formatOverride = formatOverride;
            this._wsRule = wsRule;
        }

        protected internal override void AttributesToXml(XmlWriter xmlOut, SerializationContext context)
        {
            // Always throws, because primitive items are written as element text and never as
            // attributes.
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
                // The value is formatted for _dataType, with _formatOverride applied, and then
                // written with that same data type.
                xmlOut.WriteString(Conversions.ToString(_dataType, obj, _formatOverride), _dataType, false);
                xmlOut.WriteEndElement();

                // Flush before rewinding so that Load reads the complete element.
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
                xmlOut.WriteString(Conversions.ToString(_dataType, obj, _formatOverride), _dataType, false);
                xmlOut.WriteEndElement();
            }
        }

        protected internal override XmlElement FromXml(XmlElement xmlParent, XmlElement xmlChild, SerializationContext context, bool isOptionalChoice)
        {
            while (xmlChild != null)
            {
                if (xmlChild.NodeType == XmlNodeType.Element)
                {
                    // Stops at the first element that fails the name and namespace match and
                    // returns it, so the caller can parse it as the next member. Example:
                    // <n>1</n><n>2</n><m/> adds 1 and 2 and returns <m>.
                    if (!XmlObjectBase.DoesElementNameMatch(context, xmlChild, this._elementName, this._targetNamespace))
                    {
                        // Force us to bail out we encounter a difference 
                        break;
                    }

                    // The element text is converted using _wsRule, and the returned object is cast
                    // to T, so _dataType must produce values of type T.
                    T data = (T)Conversions.FromString(_dataType, XmlObjectBase.GetElementText(xmlChild, context), this._wsRule);
                    Add(data);
                }

                xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);
            }

            return xmlChild;
        }

        public override object Clone()
        {
            XmlTypeCollection<T> objList = new XmlTypeCollection<T>(this._elementName, this._targetNamespace, this._dataType, this._minOccurs, this._maxOccurs, this._formatOverride, this._wsRule, this._primValues);

            // Can't use the AddRange method - need to clone the item within the list so we manually add rather cloned items
            foreach (T item in this._list)
            {
                // ICloneable items are cloned. Other items are added as they are, which means
                // reference-type items are shared between the two collections.
                if (item is ICloneable)
                    objList.Add((T)((ICloneable)item).Clone());
                else
                    objList.Add(item);
            }

            return objList;
        }

        public override void Insert(int index, T item)
        {
            // The restriction check runs before base.Insert, so the list only changes after the
            // check has returned.
            XmlObjectHelper.CheckRestriction(this._elementName, item, this._dataType, this._primValues);
            base.Insert(index, item);
        }

        public override void Add(T item)
        {
            XmlObjectHelper.CheckRestriction(this._elementName, item, this._dataType, this._primValues);
            base.Add(item);
        }

        /// <summary>
        /// Read only by CheckRestriction and Clone; _formatOverride is used only when writing, and
        /// _wsRule only when reading.
        /// </summary>
        protected PrimitiveRestrictions _primValues;
        protected Conversions.ConversionType _dataType;
        protected string _formatOverride;
        protected WhitespaceUtils.WhitespaceRule _wsRule;
    }
}
