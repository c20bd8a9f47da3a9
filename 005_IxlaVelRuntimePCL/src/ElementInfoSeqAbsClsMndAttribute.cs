/*
 * Binds a mandatory, polymorphic child of a sequence to a parent property. Writing delegates to
 * ElementToXmlCls and turns a false result into an LtInvalidParamException. Reading checks that
 * the element under the cursor matches, asks the factory method held in _createObjectMethodInfo to
 * build the concrete object from that element, fills it from the element's children, stores it
 * through the property setter and advances the cursor. Under a real element parent, a missing or
 * unbuildable element throws. Under a pseudo parent it returns false and leaves the cursor in
 * place.
 */
using System;
using System.Xml.Linq;
using System.Xml;

namespace IxlaVel.Runtime.PCL
{
    /// <summary>
    /// Represents an element that is a sequence child of a class that can be polymorphed (element type).
    /// </summary>
    public class ElementInfoSeqAbsClsMndAttribute : ElementInfoSeqAttribute
    {
        /// <summary>
        /// Constructor for the <see cref="ElementInfoSeqAbsClsMndAttribute"/> object.
        /// </summary>
        public ElementInfoSeqAbsClsMndAttribute (string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, System.Type classFactoryType, string createObjectMethod) : base (elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod)
        {
        }

        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // A false result means nothing was written, which for a mandatory property is treated
            // as the property being null.
            if (!this.ElementToXmlCls(context, parentObj, xmlOut, false))
            {
                throw new LtInvalidParamException("The Property [" + ElementName + "] is mandatory, it may not be null");
            }

            return true;
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            if (parentClassElementType == XmlObjectBase.XmlElementType.Element)
            {
                if (xmlChild == null || !DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
                {
                    throw new LtValidationException("Failed to find a suitable substitution element for [" + ElementName + "].", xmlParent.GetXPath());
                }

                // The factory is invoked with a null target, so it must be static. It receives the
                // child element and the context so it can choose the concrete type from the
                // element.
                XmlObjectBase newObject = (XmlObjectBase)_createObjectMethodInfo.Invoke(null, new object[] {xmlChild, context});
                if (newObject == null)
                {
                    throw new LtValidationException("Failed to find a suitable substitution element for [" + ElementName + "].", xmlParent.GetXPath());
                }

                // The new object reads its content with the child as its parent, starting from the
                // first element among the child's nodes.
                newObject.FromXml(xmlChild, xmlChild.FirstNode.FindFirstSliblingElement(), context, false);

                InvokePropertySet(parentObj, newObject, xmlParent);

                xmlChild = xmlChild.MoveNextSiblingElement();
            }
            else
            {
                if (xmlChild == null || !DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
                {
                    return false;
                }

                XmlObjectBase newObject = (XmlObjectBase)_createObjectMethodInfo.Invoke(null, new object[] {xmlChild, context});
                if (newObject == null)
                {
                    return false;
                }

                newObject.FromXml(xmlChild, xmlChild.FirstNode.FindFirstSliblingElement(), context, false);

                InvokePropertySet(parentObj, newObject, xmlParent);

                xmlChild = xmlChild.MoveNextSiblingElement();
            }

            return true;
        }
    }
}
