/*
 * Binds an optional, polymorphic child of a sequence to a parent property. Writing passes straight
 * through ElementToXmlCls. Reading acts only when the element under the cursor matches: the static
 * factory builds the concrete object, which is filled, stored through the setter, and the cursor
 * moves on.
 */
using System;
using System.Xml.Linq;
using System.Xml;

namespace IxlaVel.Runtime.PCL
{
    /// <summary>
    /// Represents an element that is a sequence child of a class that can be polymorphed (element type).
    /// </summary>
    public class ElementInfoSeqAbsClsOptAttribute : ElementInfoSeqAttribute
    {
        /// <summary>
        /// Constructor for the <see cref="ElementInfoSeqAbsClsOptAttribute"/> object.
        /// </summary>
        public ElementInfoSeqAbsClsOptAttribute (string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, System.Type classFactoryType, string createObjectMethod) : base (elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod)
        {
        }

        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            return this.ElementToXmlCls(context, parentObj, xmlOut, false);
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            if (xmlChild != null && DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
            {
                XmlObjectBase newObject = (XmlObjectBase)_createObjectMethodInfo.Invoke(null, new object[] {xmlChild, context});
                // When the factory returns null, the element is neither consumed nor reported, the
                // property keeps its value and the method still returns true.
                if (newObject != null)
                {
                    newObject.FromXml(xmlChild, xmlChild.FirstNode.FindFirstSliblingElement(), context, false);

                    InvokePropertySet(parentObj, newObject, xmlParent);

                    xmlChild = xmlChild.MoveNextSiblingElement();
                }
            }

            // Always true, whether or not anything was read, so an absent optional element never
            // fails the parent.
            return true;
        }
    }
}
