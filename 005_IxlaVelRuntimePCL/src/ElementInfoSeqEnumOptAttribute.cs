/*
 * Binds an optional enum-valued element in a sequence. Writing returns whatever ElementToXmlEnum
 * reports. Reading parses only when the element under the cursor matches, and always returns true.
 */
using System;
using System.Xml;

namespace IxlaVel.Runtime.Standard20
{
    public class ElementInfoSeqEnumOptAttribute : ElementInfoSeqAttribute
    {
        public ElementInfoSeqEnumOptAttribute(string elementName, string elementNamespace, string isValidProperty, string isNilProperty, System.Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue) : base(elementName, elementNamespace, isValidProperty, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
        {
        }

        /// <summary>
        /// Alternative to the constructor above; it passes an isNullableType flag to the base
        /// instead of a property name.
        /// </summary>
        public ElementInfoSeqEnumOptAttribute(string elementName, string elementNamespace, bool isNullableType, string isNilProperty, System.Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue) : base(elementName, elementNamespace, isNullableType, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
        {
        }

        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            return ElementToXmlEnum(context, parentObj, xmlOut);
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {

            // A missing or different element is not an error here, and the cursor stays where it
            // was.
            if (xmlChild != null && ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
            {
                ElementFromXmlEnum(context, parentObj, ref xmlChild);
            }

            return true;
        }
    }
}
