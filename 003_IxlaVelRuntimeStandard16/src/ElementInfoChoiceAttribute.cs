/*
 * Adds no behaviour of its own: each constructor forwards its arguments unchanged to the matching
 * ElementInfoAttribute constructor, so the choice subclasses can pick the enum, primitive,
 * nullable or class form while leaving ElementToXml and ElementFromXml abstract for them to
 * implement.
 */
using System;

namespace IxlaVel.Runtime.Standard16
{
    /// <summary>
    /// Provides the mapping between an associated property and an associated Xml element of an xs:choice.
    /// </summary>
    public abstract class ElementInfoChoiceAttribute : ElementInfoAttribute
    {
        /// <summary>
        /// Sets only the name and namespace, so SetPropInfo has no property names, conversion
        /// methods or factory method to resolve beyond the mapped property itself.
        /// </summary>
        public ElementInfoChoiceAttribute(string elementName, string elementNamespace)
            : base(elementName, elementNamespace)
        {
        }

        /// <summary>
        /// SetPropInfo looks up the from-string and to-string methods by name on enumClass, and it
        /// must run before serialization invokes them.
        /// </summary>
        public ElementInfoChoiceAttribute(string elementName, string elementNamespace,
            string isValidProperty, string isNilProperty,
            Type enumClass,
            string fromStringMethod,
            string toStringMethod,
            string defaultValue)
            : base(elementName, elementNamespace, isValidProperty, isNilProperty, enumClass, fromStringMethod,
                toStringMethod, defaultValue)
        {
        }

        /// <summary>
        /// The base passes null for the IsValid property, so ElementToXmlEnum skips that check and
        /// returns false, writing nothing, when the property value is null and the type is
        /// nullable.
        /// </summary>
        public ElementInfoChoiceAttribute(string elementName, string elementNamespace,
            bool isNullableType, string isNilProperty,
            Type enumClass,
            string fromStringMethod,
            string toStringMethod,
            string defaultValue)
            : base(elementName, elementNamespace, isNullableType, isNilProperty, enumClass, fromStringMethod,
                toStringMethod, defaultValue)
        {
        }

        /// <summary>
        /// The restriction arguments are bundled into PrimitiveRestrictions, and ElementToXmlPrim
        /// checks them only when the written text differs from defaultValue.
        /// </summary>
        public ElementInfoChoiceAttribute(string elementName, string elementNamespace,
            string isValidProperty, string isNilProperty, Conversions.ConversionType dataType,
            string formatOverride, WhitespaceUtils.WhitespaceRule wsRule,
            string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive,
            string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits,
            string defaultValue)
            : base(elementName, elementNamespace, isValidProperty, isNilProperty, dataType, formatOverride, wsRule,
                  pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits,
                  fractionalDigits, defaultValue)
        {
        }

        /// <summary>
        /// As with nullable enums, no IsValid property is kept, so a null value on a nullable type
        /// means nothing is written.
        /// </summary>
        public ElementInfoChoiceAttribute(string elementName, string elementNamespace,
            bool isNullableType, string isNilProperty, Conversions.ConversionType dataType,
            string formatOverride, WhitespaceUtils.WhitespaceRule wsRule,
            string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive,
            string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits,
            string defaultValue)
            : base(elementName, elementNamespace, isNullableType, isNilProperty, dataType, formatOverride, wsRule,
                  pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits,
                  fractionalDigits, defaultValue)
        {
        }

        /// <summary>
        /// SetPropInfo resolves createObjectMethod on classFactoryType with an (XElement,
        /// SerializationContext) parameter list.
        /// </summary>
        public ElementInfoChoiceAttribute(string elementName, string elementNamespace,
            XmlObjectBase.XmlElementType attributeClassElementType, Type classFactoryType, string createObjectMethod)
            : base(elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod)
        {
        }

        public ElementInfoChoiceAttribute(string elementName, string elementNamespace,
            XmlObjectBase.XmlElementType attributeClassElementType, Type classType)
            : base(elementName, elementNamespace, attributeClassElementType, classType)
        {
        }

        /// <summary>
        /// ElementInfoChoiceColAttribute reaches the base through this form, keeping just the
        /// element type that PseudoChildAttributeToXml tests.
        /// </summary>
        public ElementInfoChoiceAttribute(string elementName, string elementNamespace,
            XmlObjectBase.XmlElementType attributeClassElementType)
            : base(elementName, elementNamespace, attributeClassElementType)
        {
        }
    }
}
