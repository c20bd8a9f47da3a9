/*
 * Abstract base for the sequence flavour of element attributes. It adds no behaviour of its own:
 * each constructor overload is forwarded unchanged to ElementInfoAttribute, so subclasses pick the
 * overload that fits the kind of property they describe. The groups are enum-valued, primitive
 * with schema facets, class built by a factory method, class built from a type, and element type
 * only for collections. The enum and primitive groups each come in two forms: one taking an
 * isValidProperty name, the other taking an isNullableType flag.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace IxlaVel.Runtime.Standard16
{
    [SuppressMessage("Microsoft.Performance", "CA1812", Justification = "Class instantiated via attributes")]
    public abstract class ElementInfoSeqAttribute : ElementInfoAttribute
    {
        [Since("1.0.0")]
        public ElementInfoSeqAttribute(string elementName, string elementNamespace)
            : base(elementName, elementNamespace)
        {
        }

        /// <summary>
        /// Enum overload with a validity property name. ElementInfoSeqEnumOptAttribute passes its
        /// own name through, while ElementInfoSeqEnumMndAttribute passes null here.
        /// </summary>
        [Since("1.0.0")]
        public ElementInfoSeqAttribute(string elementName, string elementNamespace, string isValidProperty, string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
            : base(elementName, elementNamespace, isValidProperty, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
        {
        }

        /// <summary>
        /// Same enum overload, but with a nullable flag in place of the validity property name. It
        /// is used by the optional enum attributes' second constructors.
        /// </summary>
        [Since("2.0.3")]
        public ElementInfoSeqAttribute(string elementName, string elementNamespace, bool isNullableType, string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
            : base(elementName, elementNamespace, isNullableType, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
        {
        }

        /// <summary>
        /// Primitive overload. dataType selects the conversion, and the remaining arguments carry
        /// the whitespace rule, pattern, length limits, inclusive and exclusive bounds, digit
        /// counts and default value. All of them are handed to the base unchanged.
        /// </summary>
        [Since("1.0.0")]
        public ElementInfoSeqAttribute(string elementName, string elementNamespace, string isValidProperty, string isNilProperty, Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue)
            : base(elementName, elementNamespace, isValidProperty, isNilProperty, dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue)
        {
        }

        /// <summary>
        /// Nullable-flag form of the primitive overload, used by ElementInfoSeqPrimOptAttribute's
        /// second constructor.
        /// </summary>
        [Since("2.0.3")]
        public ElementInfoSeqAttribute(string elementName, string elementNamespace, bool isNullableType, string isNilProperty, Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue)
            : base(elementName, elementNamespace, isNullableType, isNilProperty, dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue)
        {
        }

        /// <summary>
        /// Factory overload used by the abstract-class attributes, which later invoke
        /// createObjectMethod on classFactoryType to obtain each object.
        /// </summary>
        [Since("2.1.0")]
        public ElementInfoSeqAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classFactoryType, string createObjectMethod)
            : base(elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod)
        {
        }

        /// <summary>
        /// Type overload used by ElementInfoSeqClsOptAttribute, which builds instances of classType
        /// through CreateClass.
        /// </summary>
        [Since("3.1.2")]
        public ElementInfoSeqAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classType)
            : base(elementName, elementNamespace, attributeClassElementType, classType)
        {
        }

        /// <summary>
        /// Element-type-only overload used by ElementInfoSeqColAttribute and its subclasses.
        /// </summary>
        [Since("1.0.0")]
        public ElementInfoSeqAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType)
            : base(elementName, elementNamespace, attributeClassElementType)
        {
        }
    }
}
