/*
 * Declares an abstract attribute that adds no state or behavior of its own to
 * ElementInfoAttribute. Each of its eight constructors passes every argument, in the same order,
 * straight to the base constructor with the same parameter list. Whatever the base does with
 * element names, enum conversion methods, facets or class types is therefore identical here, and
 * only the attribute's type differs.
 */
using System;

namespace IxlaVel.Runtime.Standard20
{
	/// <summary>
	/// Being abstract, it is applied only through a concrete subclass, and it declares no fields,
	/// so all data lives in the base.
	/// </summary>
	public abstract class ElementInfoChoiceAttribute :  ElementInfoAttribute
	{
        public ElementInfoChoiceAttribute(string elementName, string elementNamespace) : base(elementName, elementNamespace)
		{
        }
        /// <summary>
        /// Enum overload taking the name of a validity property. It differs from the next overload
        /// only in that parameter, so the argument's type decides which base constructor runs: a
        /// string picks this one, a bool picks the next.
        /// </summary>
        public ElementInfoChoiceAttribute(string elementName, string elementNamespace, string isValidProperty, string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue) : 
                base(elementName, elementNamespace, isValidProperty, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
		{
		}
        public ElementInfoChoiceAttribute(string elementName, string elementNamespace, bool isNullableType, string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue) : 
                base(elementName, elementNamespace, isNullableType, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
		{
		}

        /// <summary>
        /// Simple-type overload that carries the facets (pattern, lengths, bounds, digits) through
        /// unchanged, with no checking in this class.
        /// </summary>
        public ElementInfoChoiceAttribute(string elementName, string elementNamespace, string isValidProperty, string isNilProperty, Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue) : 
				base(elementName, elementNamespace, isValidProperty, isNilProperty, dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue)
        {
        }

        /// <summary>
        /// Same facet overload, but with the bool nullable flag in place of a validity property
        /// name.
        /// </summary>
        public ElementInfoChoiceAttribute(string elementName, string elementNamespace, bool isNullableType, string isNilProperty, Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue) : 
				base(elementName, elementNamespace, isNullableType, isNilProperty, dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue)
        {
        }

		//
		// Complex Type
		//
		public ElementInfoChoiceAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classFactoryType, string createObjectMethod) : 
				base(elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod)
		{		// Complex Type
		}


		/// <summary>
		/// Complex-type overload that takes a class type instead of a factory type and create
		/// method name.
		/// </summary>
		public ElementInfoChoiceAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classType) : 
			base(elementName, elementNamespace, attributeClassElementType, classType)
		{		// Complex Type
		}


		/// <summary>
		/// Shortest complex-type form: only the names and element type reach the base.
		/// </summary>
		public ElementInfoChoiceAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType) : 
			base(elementName, elementNamespace, attributeClassElementType)
		{		// Complex Type
		}
	}
}
