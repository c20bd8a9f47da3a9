/*
 * Maps a mandatory property whose declared class is abstract. The object to fill is obtained from
 * a factory method held in _createObjectMethodInfo, and is then populated from the child element's
 * content. Writing throws when the class writer reports that nothing was written. When the parent
 * is an Element, a missing child, an unmatched child or a null factory result is a validation
 * error. For other parent kinds the same conditions return false instead. On success the cursor
 * moves to the next sibling element.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Xml.Linq;

namespace IxlaVel.Runtime.Standard16
{
    [SuppressMessage("Microsoft.Performance", "CA1812", Justification = "Class instantiated via attributes")]
    public class ElementInfoSeqAbsClsMndAttribute : ElementInfoSeqAttribute
    {
        [Since("1.0.0")]
        public ElementInfoSeqAbsClsMndAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classFactoryType, string createObjectMethod)
            : base(elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod)
        {
        }

        [Since("1.0.0")]
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            Debug.Assert(this != null);

            // A false result from ElementToXmlCls means nothing was written. A mandatory property
            // does not allow that, so an exception replaces the false return.
            if (!ElementToXmlCls(context, parentObj, xmlOut, false))
            {
                throw new LtInvalidParamException("The Property [" + ElementName + "] is mandatory, it may not be null");
            }

            return (true);
        }

        [Since("1.0.0")]
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            Debug.Assert(this != null);

            if (parentClassElementType == XmlObjectBase.XmlElementType.Element)
            {
                if (xmlChild == null || !ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
                {
                    // For an Element parent the element must be present at this exact position. No
                    // skipping of unknown siblings is attempted here.
                    throw new LtValidationException("Failed to find a suitable substitution element for [" + ElementName + "].", xmlParent.GetXPath());
                }

                // The factory is invoked with a null target, so it must be static and accept the
                // child element and the context. A null return means it produced no object for
                // this element.
                XmlObjectBase obj = (XmlObjectBase)_createObjectMethodInfo.Invoke(null, new object[] { xmlChild, context });
                if (obj == null)
                {
                    throw new LtValidationException("Failed to find a suitable substitution element for [" + ElementName + "].", xmlParent.GetXPath());
                }

                // IMPORTANT: At this point xmlChild is an XmlElementType.Element. This sets up the correct "parent" node, ie xmlChild
                obj.FromXml(xmlChild, XmlObjectHelper.FindFirstSliblingElement(xmlChild.FirstNode), context, false);
                // The property is assigned only after the object has been fully read from
                // xmlChild's own children.
                InvokePropertySet(parentObj, obj, xmlParent);

                // Moves past the consumed element so that the next sequence attribute sees the
                // following sibling.
                xmlChild = xmlChild.MoveNextSiblingElement();
            }
            else
            {
                // Outside an Element parent these failures are not fatal. Returning false leaves
                // xmlChild where it was.
                if (xmlChild == null || !ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
                {
                    return false;
                }

                XmlObjectBase obj = (XmlObjectBase)_createObjectMethodInfo.Invoke(null, new object[] { xmlChild, context });
                if (obj == null)
                {
                    return false;
                }

                obj.FromXml(xmlChild, XmlObjectHelper.FindFirstSliblingElement(xmlChild.FirstNode), context, false);
                InvokePropertySet(parentObj, obj, xmlParent);

                xmlChild = xmlChild.MoveNextSiblingElement();
            }

            return (true);
        }
    }
}
