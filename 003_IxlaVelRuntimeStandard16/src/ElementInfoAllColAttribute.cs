/*
 * Handles collection members by getting the collection from the parent object's property and
 * letting it do the work. Reading hands the cursor straight to the collection and returns false.
 * Writing checks the count limits first. Validation turns a count failure into false unless the
 * caller asks for the exception.
 */
using System;
using System.Xml.Linq;

namespace IxlaVel.Runtime.Standard16
{
    public class ElementInfoAllColAttribute : ElementInfoAllAttribute
    {
        public ElementInfoAllColAttribute(string elementName, string elementNamespace, XmlElementType attributeClassElementType)
            : base(elementName, elementNamespace, attributeClassElementType)
        {
        }

        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            XmlCollectionBase col = (XmlCollectionBase)InvokePropertyGet(parentObj);

            // If ValidateCount throws, none of this collection's elements is written.
            col.ValidateCount(context);

            return ElementToXmlCol(context, parentObj, xmlOut);
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlElementType parentClassElementType)
        {
            XmlCollectionBase col = (XmlCollectionBase)InvokePropertyGet(parentObj);
            // The collection reads as many siblings as it accepts and returns the first one it did
            // not read, which becomes the new cursor.
            xmlChild = col.FromXml(xmlParent, xmlChild, context, false);

            //sets are never nil
            return false;
        }

        protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
        {
            XmlCollectionBase col = (XmlCollectionBase)InvokePropertyGet(parentObj);

            try
            {
                col.ValidateCount(context);
            }
            catch (Exception ex)
            {
                // With throwIfInvalid false, the count error is caught and reported as false.
                if (throwIfInvalid)
                {
                    throw ex;
                }

                return false;
            }

            return true;
        }
    }
}
