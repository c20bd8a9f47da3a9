/*
 * Optional counterpart of the abstract-class sequence attribute. Writing returns whatever
 * ElementToXmlCls produces. Reading builds an object through the factory method only when the
 * current child's name matches, fills it from that child's content and assigns it to the property.
 * Reading always returns true. An absent element, or a factory that returns null, therefore leaves
 * the property unset and the cursor in place.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Xml.Linq;

namespace IxlaVel.Runtime.Standard16
{
    [SuppressMessage("Microsoft.Performance", "CA1812", Justification = "Class instantiated via attributes")]
    public class ElementInfoSeqAbsClsOptAttribute : ElementInfoSeqAttribute
    {
        [Since("1.0.0")]
        public ElementInfoSeqAbsClsOptAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classFactoryType, string createObjectMethod)
            : base(elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod)
        {
        }

        [Since("1.0.0")]
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            Debug.Assert(this != null);

            return (ElementToXmlCls(context, parentObj, xmlOut, false));
        }

        [Since("1.0.0")]
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            Debug.Assert(this != null);

            if (xmlChild != null && ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
            {
                // IMPORTANT: xmlChild at this point can be type PseudoElement or Element. Either way, it points to the correct "parent" node for the object
                XmlObjectBase obj = (XmlObjectBase)_createObjectMethodInfo.Invoke(null, new object[] { xmlChild, context });
                // A null factory result is treated like an absent element: no property is set and
                // xmlChild is not advanced.
                if (obj != null)
                {
                    obj.FromXml(xmlChild, XmlObjectHelper.FindFirstSliblingElement(xmlChild.FirstNode), context, false);
                    InvokePropertySet(parentObj, obj, xmlParent);

                    // The cursor advances only after a successful read and assignment.
                    xmlChild = xmlChild.MoveNextSiblingElement();
                }
            }

            return (true);
        }
    }
}
