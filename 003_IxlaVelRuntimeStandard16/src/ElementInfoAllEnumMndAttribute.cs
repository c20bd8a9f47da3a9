/*
 * Handles a mandatory enum element. It is written through ElementToXmlEnum and must produce
 * output. It is read only when the current element's name matches, and it counts as invalid when
 * it was not read. The base constructor gets null where the optional form passes an IsValid
 * property name.
 */
using System;
using System.Xml.Linq;

namespace IxlaVel.Runtime.Standard16
{
    public class ElementInfoAllEnumMndAttribute : ElementInfoAllAttribute
    {
        //enum nmd
        public ElementInfoAllEnumMndAttribute(string elementName, string elementNamespace, string isNilProperty, System.Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue) 
            : base(elementName, elementNamespace, null, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
        {
        }

        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // False from ElementToXmlEnum means nothing was written, so the mandatory member
            // throws instead of leaving the element out.
            if (!ElementToXmlEnum(context, parentObj, xmlOut))
            {
                //if we havent written the enum, and it is mnd, throw
                throw new LtInvalidParamException("The Property [" + ElementName + "] is mandatory, it may not be null");
            }

            return true;
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlElementType parentClassElementType)
        {
            //check that it is the correct element
            if (xmlChild != null && ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, this.ElementName, this.ElementNamespace))
            {
                //fine, map the enum and return
                ElementFromXmlEnum(context, parentObj, ref xmlChild);
                // The cursor is passed by ref, so ElementFromXmlEnum can move it past the matched
                // element.
                return true;
            }

            // A null or non-matching element leaves the cursor untouched, for example when the
            // next sibling belongs to another member.
            return false;
        }

        protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
        {
            if (!itemRead && throwIfInvalid)
            {
                // Throws only when throwIfInvalid is set; otherwise itemRead is returned.
                throw new LtValidationException("Failed to find the mandatory element [" + this.ElementName + "].", null);
            }

            return itemRead;
        }
    }
}
