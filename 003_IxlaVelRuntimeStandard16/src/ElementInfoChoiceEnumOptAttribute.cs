/*
 * Maps an optional enum-valued property onto one alternative of a choice group. Writing is handed
 * to the base enum writer. Reading takes the current child only when its name and namespace match
 * this attribute's element. The read returns true when this alternative claimed the child, and
 * false otherwise, so that the caller can offer the same child to the other alternatives of the
 * choice.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Xml.Linq;

namespace IxlaVel.Runtime.Standard16
{
    [SuppressMessage("Microsoft.Performance", "CA1812", Justification = "Class instantiated via attributes")]
    public class ElementInfoChoiceEnumOptAttribute : ElementInfoChoiceAttribute
    {
        [Since("2.1.0")]
        public ElementInfoChoiceEnumOptAttribute(string elementName, string elementNamespace, string isValidProperty, string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
            : base(elementName, elementNamespace, isValidProperty, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
        {
        }

        [Since("2.0.3")]
        public ElementInfoChoiceEnumOptAttribute(string elementName, string elementNamespace, bool isNullableType, string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
            : base(elementName, elementNamespace, isNullableType, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
        {
        }

        [Since("1.0.0")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "xmlOut", Justification = "Method invoked via attributes")]
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            Debug.Assert(this != null);

            // The enum writer's result is passed back unchanged. Unlike the mandatory sequence
            // variants, a false result is not turned into an exception.
            return base.ElementToXmlEnum(context, parentObj, xmlOut);
        }

        [Since("1.0.0")]
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            Debug.Assert(this != null);

            // A null xmlChild means there are no more siblings. Either that or a name mismatch
            // means this alternative is absent, and xmlChild is left untouched for the next choice
            // attribute.
            if (xmlChild != null && ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
            {
                // xmlChild is passed by ref, so the enum reader can move the cursor past the
                // element it consumed.
                base.ElementFromXmlEnum(context, parentObj, ref xmlChild);
                return true;
            }

            return (false);
        }
    }
}
