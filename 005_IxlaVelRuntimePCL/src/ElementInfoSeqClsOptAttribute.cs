using System;
using System.Xml.Linq;
using System.Xml;

namespace IxlaVel.Runtime.PCL
{
    /// <summary>
    /// Represents an element that is a sequence child of a class that can be polymorphed (element type).
    /// </summary>
    public class ElementInfoSeqClsOptAttribute : ElementInfoSeqAttribute
    {
        /// <summary>
        /// Constructor for the <see cref="ElementInfoSeqClsOptAttribute"/> object.
        /// </summary>
        public ElementInfoSeqClsOptAttribute (string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, System.Type classType) : base (elementName, elementNamespace, attributeClassElementType, classType)
        {
        }

        /// <summary>
        /// This member is optional, so a false result from the class writer is passed back to the
        /// caller and is not treated as an error.
        /// </summary>
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            return this.ElementToXmlCls(context, parentObj, xmlOut, false);
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            if (this._attributeClassElementType == XmlObjectBase.XmlElementType.Element)
            {
                // A new instance is created and assigned only when the matching element is
                // present; otherwise the property keeps its current value.
                if (xmlChild != null && ElementInfoAttribute.DoesElementNameMatch(context,xmlChild, ElementName, ElementNamespace))
                {
                    XmlObjectBase theObject = ElementInfoAttribute.CreateClass(_classType, ElementName);

                    theObject.FromXml(xmlChild, xmlChild.FirstNode.FindFirstSliblingElement(), context, false);

                    xmlChild = xmlChild.MoveNextSiblingElement();

                    // The property is set only after the read succeeds, so a failed read leaves
                    // the parent's property as it was.
                    InvokePropertySet(parentObj, theObject, xmlParent);
                }
            }
            else // is polymorphed is a little different heres - have to pass it the xmlChild elements
            {
                if (xmlChild != null)
                {
                    XmlObjectBase theObject = ElementInfoAttribute.CreateClass(_classType, ElementName);

                    XElement xmlLast = theObject.FromXml(xmlParent, xmlChild, context, false);

                    // The new object is assigned only if it consumed at least one element, so an
                    // empty match leaves the property untouched.
                    if (xmlChild != xmlLast)    // the class may not have contained any element
                    {
                        InvokePropertySet(parentObj, theObject, xmlParent);
                    }

                    xmlChild = xmlLast;
                }
            }

            return true;
        }

        // method to persist the pseudo child attribute
        protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            if (_attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement)
            {
                XmlObjectBase childObject = (XmlObjectBase)InvokePropertyGet(parentObj);
                if (childObject != null)
                {
                    childObject.AttributesToXml(xmlOut, context);
                }
            }
        }
    }
}
