/*
 * Handles an optional primitive member of a choice, converting its value with the restrictions,
 * whitespace rule, format and default given to the constructor. Writing goes through
 * ElementToXmlPrim, which either emits nil, skips the value, or writes the converted text. Reading
 * claims the current element only when its name matches. ElementFromXmlPrim then parses it into
 * the property and advances xmlChild to the next sibling element.
 */
using System.Xml;

namespace IxlaVel.Runtime.Standard20
{
    /// <exclude/>
    public class ElementInfoChoicePrimOptAttribute : ElementInfoChoiceAttribute
    {
        /// <summary>
        /// This overload names an IsValid property on the owning type. When that property reports
        /// false, ElementToXmlPrim writes nothing.
        /// </summary>
        public ElementInfoChoicePrimOptAttribute
            (
				string elementName,
				string elementNamespace,
				string isValidProperty,
				string isNilProperty,
				Conversions.ConversionType dataType,
				string formatOverride,
				WhitespaceUtils.WhitespaceRule wsRule,
				string pattern,
				long minLen,
				long maxLen,
				string minInclusive,
				string maxInclusive,
				string minExclusive,
				string maxExclusive,
				long len,
				long totalDigits,
				long fractionalDigits,
                string defaultValue
            )
            : base(elementName, elementNamespace, isValidProperty, isNilProperty, dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue)
        {
        }

        /// <summary>
        /// This overload marks the property as a nullable type instead and passes no IsValid
        /// property. A null value is then skipped on write.
        /// </summary>
        public ElementInfoChoicePrimOptAttribute
            (
				string elementName,
				string elementNamespace,
				bool isNullableType,
				string isNilProperty,
				Conversions.ConversionType dataType,
				string formatOverride,
				WhitespaceUtils.WhitespaceRule wsRule,
				string pattern,
				long minLen,
				long maxLen,
				string minInclusive,
				string maxInclusive,
				string minExclusive,
				string maxExclusive,
				long len,
				long totalDigits,
				long fractionalDigits,
                string defaultValue
            )
            : base(elementName, elementNamespace, isNullableType, isNilProperty, dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue)
        {
        }

        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            return ElementToXmlPrim(context, parentObj, xmlOut);
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.XmlElement xmlParent, ref System.Xml.XmlElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            // A null or non-matching child returns false without moving xmlChild, so the next
            // choice branch can test the same element.
            if (xmlChild != null && ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
            {
                // The nil attribute, default substitution for empty text and unknown attributes
                // are all handled inside ElementFromXmlPrim. Unknown attributes throw unless the
                // context's error event marks them as ignored.
                ElementFromXmlPrim(context, parentObj, ref xmlChild);

                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
