/*
 * Handles a mandatory member whose object is built by a factory method instead of a fixed class.
 * Writing must produce output, and validation fails when nothing was read. Reading depends on the
 * element type. For an Element member, the current element must match the expected name, and its
 * children are parsed. Otherwise, the created object reads from the sibling elements itself.
 */
using System;
using System.Xml.Linq;

namespace IxlaVel.Runtime.Standard16
{
    public class ElementInfoAllAbsClsMndAttribute : ElementInfoAllAttribute
    {
        public ElementInfoAllAbsClsMndAttribute(string elementName, string elementNamespace, XmlElementType attributeClassElementType, System.Type classFactoryType, string createObjectMethod)
            : base(elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod)
        {
        }

        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // False from ElementToXmlCls means nothing was written for this member, which a
            // mandatory member cannot allow, so the write stops with an exception.
            if (!ElementToXmlCls(context, parentObj, xmlOut, false))
            {
                //if we havent written the cls, and it is mnd, throw
                throw new LtInvalidParamException("The Property [" + ElementName + "] is mandatory, it may not be null");
            }

            return true;
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlElementType parentClassElementType)
        {
            bool bSet = false;
            if (_attributeClassElementType == XmlElementType.Element)
            {
                //check that this is the correct element and not for a different group
                if (xmlChild != null && ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, this.ElementName, this.ElementNamespace))
                {
                    //correct one, create the sub group and feed it its elements
                    XmlObjectBase subClass = this._createObjectMethodInfo.Invoke(null, new Object[] { xmlChild, context }) as XmlObjectBase;
                    // The sub-object reads the matched element's children. Its return value is not
                    // used, because the next line moves the caller's ref cursor past the whole
                    // element.
                    subClass.FromXml(xmlChild, XmlObjectHelper.FindFirstSliblingElement(xmlChild.FirstNode), context, false);
                    xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);

                    InvokePropertySet(parentObj, subClass, xmlParent);

                    bSet = true;
                }
            }
            else
            {
                // The factory receives the current child, which may be any sibling, and the new
                // object decides how many siblings it reads.
                XmlObjectBase subClass = this._createObjectMethodInfo.Invoke(null, new Object[] { xmlChild, context }) as XmlObjectBase;

                XElement xmlRem = subClass.FromXml(xmlParent, xmlChild, context, false);

                // An unchanged cursor means nothing was read. For example, if the first sibling
                // belongs to another member, xmlRem equals xmlChild, and the property stays unset.
                if (xmlChild != xmlRem)
                {
                    //we found something
                    InvokePropertySet(parentObj, subClass, xmlParent);

                    bSet = true;
                }

                xmlChild = xmlRem;
            }

            return bSet;
        }

        /// <summary>
        /// With throwIfInvalid false, the method only reports whether the item was read.
        /// </summary>
        protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
        {
            if (!itemRead && throwIfInvalid)
            {
                throw new LtValidationException("Failed to find the mandatory element [" + this.ElementName + "].", null);
            }

            return itemRead;
        }
    }
}
