/*
 * Handles a mandatory primitive element. It passes its conversion type, whitespace rule and facet
 * limits (pattern, lengths, inclusive and exclusive bounds, digit counts) to the base class.
 * Writing must produce a value, reading takes the element only on a name match, and validation
 * fails when it was not read. Null is passed for the IsValid property name.
 */
using System.Xml.Linq;

using Whitespace = IxlaVel.Runtime.Standard16.WhitespaceUtils.WhitespaceRule;
using IntegerXsd = IxlaVel.Runtime.Standard16.Conversions.IntegerXsd;

namespace IxlaVel.Runtime.Standard16
{
    public class ElementInfoAllPrimMndAttribute : ElementInfoAllAttribute
    {
        //prim mnd
        public ElementInfoAllPrimMndAttribute(string elementName, string elementNamespace, string isNilProperty, Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue)
            : base(elementName, elementNamespace, null, isNilProperty, dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue)
        {
        }

        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // False from ElementToXmlPrim means no value was written; for a mandatory member this
            // throws LtInvalidParamException naming the property.
            if (!ElementToXmlPrim(context, parentObj, xmlOut))
            {
                //if we havent written the prim, and it is mnd, throw
                throw new LtInvalidParamException("The Property [" + ElementName + "] is mandatory, it may not be null");
            }

            return true;
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlElementType parentClassElementType)
        {
            //check that it is the correct element
            if (xmlChild != null && ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, this.ElementName, this.ElementNamespace))
            {
                //fine, map the prim and return
                ElementFromXmlPrim(context, parentObj, ref xmlChild);
                // ElementFromXmlPrim gets the cursor by ref, so it can move past the matched
                // element.
                return true;
            }

            // For a null or mismatched element, nothing is read and false is returned.
            return false;
        }

        protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
        {
            if (!itemRead && throwIfInvalid)
            {
                // LtValidationException is thrown only when the caller asks for it; otherwise the
                // missing element shows up as a false result.
                throw new LtValidationException("Failed to find the mandatory element [" + this.ElementName + "].", null);
            }

            return itemRead;
        }
    }
}
