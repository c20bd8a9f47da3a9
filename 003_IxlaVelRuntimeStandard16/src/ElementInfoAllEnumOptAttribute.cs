/*
 * Handles an optional enum element. The two constructors differ in how presence is tracked: one
 * passes the name of an IsValid property, the other an isNullableType flag. Writing reports
 * whether anything was written, reading takes the element only when its name matches, and
 * validation never fails.
 */
using System;
using System.Xml.Linq;

namespace IxlaVel.Runtime.Standard16
{
    public class ElementInfoAllEnumOptAttribute : ElementInfoAllAttribute
    {
        //enum opt
        public ElementInfoAllEnumOptAttribute(string elementName, string elementNamespace, string isValidProperty, string isNilProperty, System.Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue) 
            : base(elementName, elementNamespace, isValidProperty, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
        {            
        }

        //enum opt not wrapped
        public ElementInfoAllEnumOptAttribute(string elementName, string elementNamespace, bool isNullableType, string isNilProperty, System.Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
            : base(elementName, elementNamespace, isNullableType, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
        {
        }

        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // Does not throw on false: an optional enum with no value is simply left out.
            return ElementToXmlEnum(context, parentObj, xmlOut);
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlElementType parentClassElementType)
        {
            //check that it is the correct element
            if (xmlChild != null && ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, this.ElementName, this.ElementNamespace))
            {
                //fine, map the enum and return
                ElementFromXmlEnum(context, parentObj, ref xmlChild);
                // Only a matching element is read, and the ref cursor is handed to
                // ElementFromXmlEnum.
                return true;
            }

            // Returning false leaves the cursor on the same element, with nothing read.
            return false;
        }

        protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
        {
            // Always valid, whether or not the element was found.
            return true;
        }
    }
}
