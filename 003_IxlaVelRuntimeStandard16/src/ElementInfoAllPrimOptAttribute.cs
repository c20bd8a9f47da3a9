/*
 * Handles an optional primitive element with the same conversion and facet settings as the
 * mandatory form. One constructor names an IsValid property and the other takes an isNullableType
 * flag instead. Both pass every facet through unchanged. Writing reports whether a value was
 * written, reading takes the element only on a name match, and validation always succeeds.
 */
using System.Xml.Linq;
using System.Xml;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;

using Whitespace = IxlaVel.Runtime.Standard16.WhitespaceUtils.WhitespaceRule;
using IntegerXsd = IxlaVel.Runtime.Standard16.Conversions.IntegerXsd;

namespace IxlaVel.Runtime.Standard16
{
    public class ElementInfoAllPrimOptAttribute : ElementInfoAllAttribute
    {
        //prim opt class wrap option has an IsValid property too
        public readonly PropertyInfo PropInfoIsValid;

        //prim opt class wrap option has an IsValid property too
        public ElementInfoAllPrimOptAttribute(string elementName, string elementNamespace, string isValidProperty, string isNilProperty, Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue) 
          : base(elementName, elementNamespace, isValidProperty, isNilProperty, dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue)
        {
        }

        //prim opt not wrapped
        public ElementInfoAllPrimOptAttribute(string elementName, string elementNamespace, bool isNullableType, string isNilProperty, Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue)
            : base(elementName, elementNamespace, isNullableType, isNilProperty, dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue)
        {
        }

        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // False means nothing was written, which is allowed here. The mandatory form throws in
            // that case.
            return ElementToXmlPrim(context, parentObj, xmlOut);
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlElementType parentClassElementType)
        {
            //check that it is the correct element
            if (xmlChild != null && ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, this.ElementName, this.ElementNamespace))
            {
                //fine, map the prim and return
                ElementFromXmlPrim(context, parentObj, ref xmlChild);
                // The ref cursor goes to ElementFromXmlPrim so it can move past the matched
                // element, and true reports that the member was found.
                return true;
            }

            // For example, if the current element has a different name, the cursor stays on it and
            // false is returned with nothing read.
            return false;
        }

        protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
        {
            // An absent optional primitive is valid, so itemRead and throwIfInvalid are not used.
            return true;
        }
    }
}
