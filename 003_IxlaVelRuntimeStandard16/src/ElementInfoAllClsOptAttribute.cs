/*
 * Handles an optional member whose object type is fixed by classType and created through
 * CreateClass. It writes through ElementToXmlCls. It reads either a matched element's children or
 * a run of siblings, and it never fails validation. For PseudoElement members, it also writes the
 * object's attributes when the property holds a value.
 */
using System;
using System.Xml.Linq;

namespace IxlaVel.Runtime.Standard16
{
    public class ElementInfoAllClsOptAttribute : ElementInfoAllAttribute
    {
        public ElementInfoAllClsOptAttribute(string elementName, string elementNamespace, XmlElementType attributeClassElementType, System.Type classType)
            : base(elementName, elementNamespace, attributeClassElementType, classType)
        {
        }

        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            return ElementToXmlCls(context, parentObj, xmlOut, false);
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
                    XmlObjectBase subClass = CreateClass(_classType, ElementName);
                    // xmlChild.FirstNode can be a non-element node or null; it is passed to
                    // FindFirstSliblingElement before the sub-object reads from it.
                    subClass.FromXml(xmlChild, XmlObjectHelper.FindFirstSliblingElement(xmlChild.FirstNode), context, false);
                    // Moves the caller's ref cursor on from the matched element, so the next
                    // member starts after it.
                    xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);

                    InvokePropertySet(parentObj, subClass, xmlParent);

                    bSet = true;
                }
            }
            else
            {
                if (xmlChild != null)
                {
                    // A new instance is created for each attempt. If it reads nothing, the
                    // instance is dropped and the property keeps its previous value.
                    XmlObjectBase subClass = CreateClass(_classType, ElementName);

                    XElement xmlRem = subClass.FromXml(xmlParent, xmlChild, context, false);

                    // An unchanged cursor means the object read nothing.
                    if (xmlRem != xmlChild)
                    {
                        //we found something
                        InvokePropertySet(parentObj, subClass, xmlParent);

                        bSet = true;
                    }

                    xmlChild = xmlRem;
                }
            }

            return bSet;
        }

        protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
        {
            // Always true, because an absent optional member is valid.
            return true;
        }

        protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            if (_attributeClassElementType == XmlElementType.PseudoElement)
            {
                XmlObjectBase obj = (XmlObjectBase)InvokePropertyGet(parentObj);

                // A null property value writes no attributes.
                if (obj != null)
                {
                    obj.AttributesToXml(xmlOut, context);
                }
            }
        }
    }
}
