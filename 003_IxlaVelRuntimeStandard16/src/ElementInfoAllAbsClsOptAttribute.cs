/*
 * Handles an optional member whose object comes from a factory method. Writing only reports
 * whether ElementToXmlCls wrote anything. Reading either matches the element name and parses that
 * element's children, or lets a created object read sibling elements. Validation always passes,
 * because the member may be absent.
 */
using System;
using System.Xml.Linq;

namespace IxlaVel.Runtime.Standard16
{
    public class ElementInfoAllAbsClsOptAttribute : ElementInfoAllAttribute
    {
        public ElementInfoAllAbsClsOptAttribute(string elementName, string elementNamespace, XmlElementType attributeClassElementType, System.Type classFactoryType, string createObjectMethod)
            : base(elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod)
        {
        }

        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            return ElementToXmlCls(context, parentObj, xmlOut, false);
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlElementType parentClassElementType)
        {
            bool bSet = false;
            // The name must match before the factory is called. An element with another name is
            // left in place, and false is returned.
            if (_attributeClassElementType == XmlElementType.Element)
            {
                //check that this is the correct element and not for a different group
                if (xmlChild != null && ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, this.ElementName, this.ElementNamespace))
                {
                    //correct one, create the sub group and feed it its elements
                    XmlObjectBase subClass = this._createObjectMethodInfo.Invoke(null, new Object[] { xmlChild, context }) as XmlObjectBase;
                    subClass.FromXml(xmlChild, XmlObjectHelper.FindFirstSliblingElement(xmlChild.FirstNode), context, false);
                    xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);
                    
                    InvokePropertySet(parentObj, subClass, xmlParent);

                    bSet = true;
                }
            }
            else
            {
                // A null cursor means there are no more siblings, so the member is left unset,
                // which is allowed because it is optional.
                if (xmlChild != null)
                {
                    XmlObjectBase subClass = this._createObjectMethodInfo.Invoke(null, new Object[] { xmlChild, context }) as XmlObjectBase;

                    XElement xmlRem = subClass.FromXml(xmlParent, xmlChild, context, false);

                    // The property is set only if the object moved the cursor. An object that read
                    // nothing is discarded.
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

        /// <summary>
        /// Returns true whatever itemRead is, so a missing optional member never fails validation.
        /// </summary>
        protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
        {
            return true;
        }
    }
}
