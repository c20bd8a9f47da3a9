/*
 * Declares an abstract attribute type whose constructors each forward every argument, in the same
 * order and unchanged, to a matching ElementInfoAttribute constructor, adding no state or logic of
 * their own. Because the class is abstract it cannot be applied directly; a derived attribute
 * class supplies the concrete type, and all an instance holds is whatever the base keeps from
 * these arguments.
 */
namespace IxlaVel.Runtime.Standard20
{
    /// <summary>
    /// Specifies a base element in the XML ie not an attribute
    /// </summary>
    public abstract class ElementInfoSeqAttribute : ElementInfoAttribute
    {
        /// <summary>
        /// Shortest form: only the element name and namespace reach the base constructor.
        /// </summary>
        public ElementInfoSeqAttribute(string elementName, string elementNamespace) : base(elementName,
            elementNamespace)
        {
        }

        /// <summary>
        /// Differs from the next overload only in the third parameter, a string here against a bool
        /// there. A call passing null in that position binds here, since null cannot convert to
        /// bool.
        /// </summary>
        public ElementInfoSeqAttribute(string elementName
            , string elementNamespace
            , string isValidProperty
            , string isNilProperty
            , System.Type enumClass
            , string fromStringMethod
            , string toStringMethod
            , string defaultValue) : base(elementName
            , elementNamespace
            , isValidProperty
            , isNilProperty
            , enumClass
            , fromStringMethod
            , toStringMethod
            , defaultValue)
        {
        }

        /// <summary>
        /// A true or false literal in the third position selects this overload rather than the
        /// string one above.
        /// </summary>
        public ElementInfoSeqAttribute(string elementName, string elementNamespace, bool isNullableType, string isNilProperty,
            System.Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue) : base(elementName,
            elementNamespace, isNullableType, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
        {
        }

        /// <summary>
        /// Carries a conversion type plus facet values such as lengths, range bounds, digit limits
        /// and a pattern, all handed on without checking. The string third parameter separates it
        /// from the next overload.
        /// </summary>
        public ElementInfoSeqAttribute(string elementName
            , string elementNamespace
            , string isValidProperty
            , string isNilProperty
            , Conversions.ConversionType dataType
            , string formatOverride
            , WhitespaceUtils.WhitespaceRule wsRule
            , string pattern
            , long minLen
            , long maxLen
            , string minInclusive
            , string maxInclusive
            , string minExclusive
            , string maxExclusive
            , long len
            , long totalDigits
            , long fractionalDigits
            , string defaultValue) : base(elementName
            , elementNamespace
            , isValidProperty
            , isNilProperty
            , dataType
            , formatOverride
            , wsRule
            , pattern
            , minLen
            , maxLen
            , minInclusive
            , maxInclusive
            , minExclusive
            , maxExclusive
            , len
            , totalDigits
            , fractionalDigits
            , defaultValue)
        {
        }

        /// <summary>
        /// Same facet list as the previous overload, chosen when the third argument is a bool.
        /// </summary>
        public ElementInfoSeqAttribute(string elementName
            , string elementNamespace
            , bool isNullableType
            , string isNilProperty
            , Conversions.ConversionType dataType
            , string formatOverride
            , WhitespaceUtils.WhitespaceRule wsRule
            , string pattern
            , long minLen
            , long maxLen
            , string minInclusive
            , string maxInclusive
            , string minExclusive
            , string maxExclusive
            , long len
            , long totalDigits
            , long fractionalDigits
            , string defaultValue) : base(elementName
            , elementNamespace
            , isNullableType
            , isNilProperty
            , dataType
            , formatOverride
            , wsRule
            , pattern
            , minLen
            , maxLen
            , minInclusive
            , maxInclusive
            , minExclusive
            , maxExclusive
            , len
            , totalDigits
            , fractionalDigits
            , defaultValue)
        {
        }
        
        /// <summary>
        /// Takes a factory type and a method name. Its five parameters distinguish it from the two
        /// shorter forms that follow.
        /// </summary>
        public ElementInfoSeqAttribute(string elementName
            , string elementNamespace
            , XmlObjectBase.XmlElementType attributeClassElementType
            , System.Type classFactoryType
            , string createObjectMethod) : base(elementName
            , elementNamespace
            , attributeClassElementType
            , classFactoryType
            , createObjectMethod)
        {
        }

        /// <summary>
        /// Passes a single class type in place of the factory type and method name.
        /// </summary>
        public ElementInfoSeqAttribute(string elementName
            , string elementNamespace
            , XmlObjectBase.XmlElementType attributeClassElementType
            , System.Type classType) : base(elementName
            , elementNamespace
            , attributeClassElementType
            , classType)
        {
        }

        /// <summary>
        /// Only the element type is given besides name and namespace, so no class or factory type
        /// reaches the base.
        /// </summary>
        public ElementInfoSeqAttribute(string elementName
            , string elementNamespace
            , XmlObjectBase.XmlElementType attributeClassElementType) : base(elementName
            , elementNamespace
            , attributeClassElementType)
        {
        }
    }
}
