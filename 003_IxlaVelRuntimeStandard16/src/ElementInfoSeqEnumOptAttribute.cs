/*
 * Maps an optional enum-valued element in a sequence. Writing returns the result of
 * ElementToXmlEnum. Reading takes the current child only when its name matches. Reading always
 * reports success, so an absent element leaves the property unset and the cursor unmoved. No
 * serialization error events are raised and no siblings are skipped.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Xml.Linq;

namespace IxlaVel.Runtime.Standard16
{
    [SuppressMessage("Microsoft.Performance", "CA1812", Justification = "Class instantiated via attributes")]
    public class ElementInfoSeqEnumOptAttribute : ElementInfoSeqAttribute
    {
        [Since("1.0.0")]
        public ElementInfoSeqEnumOptAttribute(string elementName, string elementNamespace, string isValidProperty, string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
            : base(elementName, elementNamespace, isValidProperty, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
        {
        }

        [Since("2.0.3")]
        public ElementInfoSeqEnumOptAttribute(string elementName, string elementNamespace, bool isNullableType, string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
            : base(elementName, elementNamespace, isNullableType, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
        {
        }

        [Since("1.0.0")]
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            Debug.Assert(this != null);

            return (ElementToXmlEnum(context, parentObj, xmlOut));
        }

        [Since("1.0.0")]
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            Debug.Assert(this != null);

            // A null xmlChild, meaning the end of the siblings, is treated the same as a name
            // mismatch.
            if (xmlChild != null && ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
            {
                ElementFromXmlEnum(context, parentObj, ref xmlChild);
            }
            // True even when nothing matched tells the caller this optional slot is satisfied. The
            // choice variant of the enum attribute returns false in that case.
            return (true);
        }
    }
}
