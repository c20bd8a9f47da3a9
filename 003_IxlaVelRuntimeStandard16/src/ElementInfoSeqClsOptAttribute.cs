/*
 * Maps an optional property of a known concrete class, whose instances are created with
 * CreateClass from _classType rather than by a factory. How the child is read depends on the
 * declared element type of the class itself, not on the parent. As an Element, a matching child
 * element is required and its content is read. Otherwise the new object reads directly from the
 * parent's remaining children and is kept only if it consumed something. Reading always returns
 * true. Writing the class's own XML attributes happens only for a PseudoElement with a non-null
 * value.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Xml.Linq;

namespace IxlaVel.Runtime.Standard16
{
    [SuppressMessage("Microsoft.Performance", "CA1812", Justification = "Class instantiated via attributes")]
    public class ElementInfoSeqClsOptAttribute : ElementInfoSeqAttribute
    {
        [Since("3.1.2")]
        public ElementInfoSeqClsOptAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classType)
            : base(elementName, elementNamespace, attributeClassElementType, classType)
        {
        }

        [Since("3.1.2")]
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            Debug.Assert(this != null);

            return (ElementToXmlCls(context, parentObj, xmlOut, false));
        }

        [Since("3.1.2")]
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            Debug.Assert(this != null);

            // The branch is chosen by how this class is declared, whereas the abstract-class
            // attributes branch on the parent's type.
            if (_attributeClassElementType == XmlObjectBase.XmlElementType.Element)
            {
                if (xmlChild != null && ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
                {
                    XmlObjectBase obj = ElementInfoAttribute.CreateClass(_classType, ElementName);

                    // IMPORTANT: At this point xmlChild is an XmlElementType.Element. This sets up the correct "parent" node, ie xmlChild
                    obj.FromXml(xmlChild, XmlObjectHelper.FindFirstSliblingElement(xmlChild.FirstNode), context, false);

                    // The cursor is advanced before the property is set. Both steps happen only
                    // when the name matched.
                    xmlChild = xmlChild.MoveNextSiblingElement();
                    InvokePropertySet(parentObj, obj, xmlParent);
                }
            }
            else
            {
                if (xmlChild != null)
                {
                    // A pseudo element has no wrapper tag, so no name check is made. FromXml
                    // receives xmlParent and the current child, and returns the first element it
                    // did not consume.
                    XmlObjectBase element = ElementInfoAttribute.CreateClass(_classType, ElementName);

                    XElement lastResort = element.FromXml(xmlParent, xmlChild, context, false);

                    // Getting the same reference back means nothing was read. The new object is
                    // then discarded and the property is left as it was.
                    if (!ReferenceEquals(lastResort, xmlChild))
                    {
                        InvokePropertySet(parentObj, element, xmlParent);
                    }

                    // Assigned in both cases. When nothing was read, xmlChild keeps its old value.
                    xmlChild = lastResort;
                }
            }

            return (true);
        }

        [Since("1.0.0")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "False positive - parameter not exposed externally")]
        protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            Debug.Assert(this != null);

            if (_attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement)
            {
                XmlObjectBase obj = (XmlObjectBase)InvokePropertyGet(parentObj);
                // A null property writes no attributes at all.
                if (obj != null)
                    obj.AttributesToXml(xmlOut, context);
            }
        }
    }
}
