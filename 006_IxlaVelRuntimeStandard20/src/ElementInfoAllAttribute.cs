/*
 * Declares an abstract attribute for describing an XML element, derived from ElementInfoAttribute,
 * that adds one abstract Validate hook for subclasses to implement. Every constructor forwards its
 * arguments unchanged to the matching ElementInfoAttribute overload and adds no state of its own.
 * The overloads come in groups: converter-based values, basic types with facets, and nested class
 * elements. Most groups offer a pair that differs only in whether the third argument is a
 * validity-property name (string) or a nullable-type flag (bool).
 */
using System;

namespace IxlaVel.Runtime.Standard20
{
    /// <summary>
    /// Because the class is abstract, these public constructors run only through a derived
    /// attribute, and that derived attribute must supply Validate.
    /// </summary>
    public abstract class ElementInfoAllAttribute : ElementInfoAttribute
    {
        /// <summary>
        /// Only the signature is fixed here; each subclass decides how context, parentObj, itemRead
        /// and throwIfInvalid combine into the bool result.
        /// </summary>
        protected internal abstract bool Validate(SerializationContext context,
                                                  XmlObjectBase parentObj,
                                                  bool itemRead,
                                                  bool throwIfInvalid);
        
       /// <summary>
       /// Only the element name and namespace are passed on, so every other setting is whatever
       /// this ElementInfoAttribute overload gives it.
       /// </summary>
       public ElementInfoAllAttribute(string elementName, string elementNamespace) : base(elementName, elementNamespace)
        {
        }
        
        /// <summary>
        /// This overload names the validity and nil properties as strings, and supplies the enum
        /// type and the names of its string conversion methods.
        /// </summary>
        public ElementInfoAllAttribute(string elementName, string elementNamespace, string isValidProperty, string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue) :
        base(elementName, elementNamespace, isValidProperty, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
        {
        }
        
        /// <summary>
        /// This matches the previous overload, except that a bool nullable-type flag replaces the
        /// validity-property name.
        /// </summary>
        public ElementInfoAllAttribute(string elementName, string elementNamespace, bool isNullableType, string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue) :
        base(elementName, elementNamespace, isNullableType, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
        {
        }

        // For basic types
        public ElementInfoAllAttribute(string elementName, string elementNamespace, string isValidProperty, string isNilProperty, IxlaVel.Runtime.Standard20.Conversions.ConversionType dataType,
                                    string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen,
                                    string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len,
                                    long totalDigits, long fractionalDigits, string defaultValue) :
        base(elementName, elementNamespace,
                              isValidProperty, isNilProperty, dataType, formatOverride, wsRule, pattern, minLen, maxLen,
                              minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue)
        {
        }

        /// <summary>
        /// This overload takes the same conversion type and facet list as the basic-type overload
        /// above it, but uses a bool nullable-type flag instead of a validity-property name.
        /// </summary>
        public ElementInfoAllAttribute(string elementName, string elementNamespace, bool isNullableType, string isNilProperty, Conversions.ConversionType dataType,
                                    string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen,
                                    string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len,
                                    long totalDigits, long fractionalDigits, string defaultValue) :
        base(elementName, elementNamespace, isNullableType, isNilProperty, dataType, formatOverride, wsRule, pattern, minLen, maxLen,
                              minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue)
        {
        }
        
        /// <summary>
        /// The factory type and the createObjectMethod name are passed on, for the base to use when
        /// it creates the element's object.
        /// </summary>
        public ElementInfoAllAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classFactoryType, string createObjectMethod) :
        base(elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod)
        {
        }
        
        /// <summary>
        /// A concrete class type is given here in place of a factory.
        /// </summary>
        public ElementInfoAllAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classType) :
        base(elementName, elementNamespace, attributeClassElementType, classType)
        {
        }

        /// <summary>
        /// Only the element type is given, with no class or factory.
        /// </summary>
        public ElementInfoAllAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType) :
        base(elementName, elementNamespace, attributeClassElementType)
        {
        }
    }
} 
