/*
 * Maps an optional primitive-valued element in a sequence. Writing returns the result of
 * ElementToXmlPrim. Reading takes the current child only when its name and namespace match. No
 * serialization error events are raised and no unknown siblings are skipped. Reading always
 * returns true, so an absent element leaves the property unset and the cursor unmoved.
 */
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Xml.Linq;

namespace IxlaVel.Runtime.Standard16
{
    [SuppressMessage("Microsoft.Performance", "CA1812", Justification = "Class instantiated via attributes")]
    public class ElementInfoSeqPrimOptAttribute : ElementInfoSeqAttribute
    {
        /// <summary>
        /// Optional form that names a validity property. The facet arguments go to the base
        /// unchanged.
        /// </summary>
        [Since("1.0.0")]
        public ElementInfoSeqPrimOptAttribute(string elementName, string elementNamespace, string isValidProperty, string isNilProperty, Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue)
            : base(elementName, elementNamespace, isValidProperty, isNilProperty, dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue)
        {
        }

        /// <summary>
        /// Same as the previous constructor, but with a nullable flag in place of the validity
        /// property name.
        /// </summary>
        [Since("2.0.3")]
        public ElementInfoSeqPrimOptAttribute(string elementName, string elementNamespace, bool isNullableType, string isNilProperty, Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue)
            : base(elementName, elementNamespace, isNullableType, isNilProperty, dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue)
        {
        }

        [Since("1.0.0")]
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            Debug.Assert(this != null);

            // No exception on a false result. An unset optional value may simply produce no
            // output.
            return ElementToXmlPrim(context, parentObj, xmlOut);
        }

        [Since("1.0.0")]
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            Debug.Assert(this != null);

            // A null xmlChild, meaning no siblings remain, counts as absence, just like a
            // different element name.
            if (xmlChild != null && ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
            {
                ElementFromXmlPrim(context, parentObj, ref xmlChild);
            }
            // True whether or not an element was read, so the caller always moves on to the next
            // sequence member.
            return (true);
        }
    }
}
