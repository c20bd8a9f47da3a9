/*
 * Holds primitive values of one conversion type and writes and reads them as repeated elements
 * with text content. Add and Insert check each value against the collection's restrictions before
 * storing it. FromXml and Clone both store through Add, so parsed and cloned values are checked
 * too. Text conversion in both directions goes through Conversions: the format override is used
 * when writing and the whitespace rule when reading.
 */
namespace IxlaVel.Runtime.PCL
{
    using System;
    using System.Xml;
    using System.Xml.Linq;

    public class XmlTypeCollection<T> : XmlTemplatedCollectionBase<T>
    {
        protected PrimitiveRestrictions _primValues;
        protected Conversions.ConversionType _dataType;
        protected string _formatOverride;
        protected WhitespaceUtils.WhitespaceRule _wsRule;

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
            throw new LtInvalidStateException("AttributesToXml should not be called on non XmlObjectBase collections.");
        }

        protected internal override void ToXml(XmlWriter xmlOut, bool bRegisterNamespaces, string targetNamespace, SerializationContext context, bool isOptionalChoice)
        {
            this.ValidateCount(context);

            foreach (var item in this._list)
            {
                xmlOut.WriteStartElement(this._elementName, this._targetNamespace);
                // Each value is formatted with the optional format override, and the conversion
                // type is passed to the writer along with the text.
                xmlOut.WriteString(Conversions.ToString(this._dataType, item, this._formatOverride), this._dataType, false);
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

                if (XmlObjectBase.DoesElementNameMatch(context, xmlChild, this._elementName, this._targetNamespace) == false)
                {
                    break;
                }

                // The element's text is parsed with the whitespace rule. The result is cast to T,
                // so dataType must yield values of type T.
                this.Add((T)Conversions.FromString(this._dataType, XmlObjectBase.GetElementText(xmlChild, context), this._wsRule));

                xmlChild = xmlChild.MoveNextSiblingElement();
            }

            return xmlChild;
        }

        public override object Clone()
        {
            XmlTypeCollection<T> cloned = new XmlTypeCollection<T>(this._elementName, this._targetNamespace, this._dataType, this._minOccurs, this._maxOccurs, this._formatOverride, this._wsRule, this._primValues);

            foreach (var item in this._list)
            {
                // Values that implement ICloneable are copied; all others are added as they are.
                if (item is ICloneable)
                {
                    cloned.Add((T)((ICloneable)item).Clone());
                    continue;
                }

                cloned.Add(item);
            }

            return cloned;
        }

        public override void Insert(int index, T item)
        {
            // The value is checked against the primitive restrictions before the base Insert
            // stores it; Add does the same.
            XmlObjectHelper.CheckRestriction(this._elementName, item, this._dataType, this._primValues);

            base.Insert(index, item);
        }

        public override void Add(T item)
        {
            XmlObjectHelper.CheckRestriction(this._elementName, item, this._dataType, this._primValues);

            base.Add(item);
        }
    }
}
