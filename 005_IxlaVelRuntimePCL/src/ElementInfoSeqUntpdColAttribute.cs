/*
 * Reads a collection of untyped elements into the parent's collection property, then checks the
 * element count.
 */
using System;
using System.Xml;

namespace IxlaVel.Runtime.Standard20
{
    public class ElementInfoSeqUntpdColAttribute : ElementInfoSeqColAttribute
    {
        public ElementInfoSeqUntpdColAttribute (string elementName, string elementNamespace) : base (elementName, elementNamespace, XmlObjectBase.XmlElementType.Element)
        {
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            XmlCollectionBase col = (XmlCollectionBase)InvokePropertyGet(parentObj);

            // The name AnyElement lets the collection read any element. Any other name is enforced
            // by FromXmlLockElementName, which gets the cursor's namespace, or an empty string
            // when the cursor is null.
            if (ElementName == "AnyElement")
            {
                xmlChild = col.FromXml(xmlParent, xmlChild, context, false);
            }
            else
            {
                xmlChild = ((ElementCol)(Object)col).FromXmlLockElementName(ElementName, xmlChild != null ? xmlChild.NamespaceURI : "", xmlParent, xmlChild, context);
            }

            // Under a real element parent the count goes through ValidateCount. Under a pseudo
            // parent, the IsValidCount result becomes the return value.
            if (parentClassElementType == XmlObjectBase.XmlElementType.Element)
            {
                col.ValidateCount(context);
            }
            else
            {
                return col.IsValidCount(context);
            }

            return true;
        }

    }
}
