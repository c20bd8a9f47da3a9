/*
 * Property-level attribute, at most one per property and inherited, that holds conversion settings
 * for a primitive value: a conversion type, a format override, a whitespace rule, and a
 * PrimitiveRestrictions set built from the facet arguments. Neither constructor sets
 * PrimitiveValuePropInfo, and ToXml and FromXml do nothing while it is null, so it must be
 * assigned before they are used. ToXml reads that property from the parent object and writes it as
 * text. FromXml stores a string back into it. CheckRestriction checks a value against the stored
 * facets.
 */
using System.Reflection;
using System;

namespace IxlaVel.Runtime.Standard20
{
    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = false, Inherited = true)]

    public class PrimitiveValueInfoAttribute : System.Attribute
    {
        /// <summary>
        /// The property that ToXml and FromXml read and write on the parent object through
        /// reflection.
        /// </summary>
        internal PropertyInfo PrimitiveValuePropInfo;

        private readonly PrimitiveRestrictions _primValues;
        private readonly Conversions.ConversionType _dataType;
        private readonly string _formatOverride;
        private readonly WhitespaceUtils.WhitespaceRule _wsRule;

        internal PrimitiveValueInfoAttribute()
        {
        }

        public PrimitiveValueInfoAttribute(Conversions.ConversionType dataType,
            string formatOverride,
            WhitespaceUtils.WhitespaceRule wsRule,
            string pattern,
            long minLen, long maxLen,
            string minInclusive,
            string maxInclusive,
            string minExclusive,
            string maxExclusive,
            long len,
            long totalDigits,
            long fractionalDigits)
        {
            _primValues = new PrimitiveRestrictions(pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits);
            _dataType = dataType;
            _formatOverride = formatOverride;
            _wsRule = wsRule;
        }

        internal void CheckRestriction(object val)
        {
            XmlObjectHelper.CheckRestriction("PrimitiveValue", val, _dataType, _primValues);
        }

        internal void ToXml(bool outputPrimitiveClassAsTextProperty, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // No output when no property is bound or the conversion type is type_none.
            if (PrimitiveValuePropInfo != null && _dataType != Conversions.ConversionType.type_none)
            {
                string strValue;
                // In text-property mode the value goes through Convert.ToString and is written as
                // a plain string, ignoring the format override; otherwise Conversions formats it
                // with the stored type and override.
                if (outputPrimitiveClassAsTextProperty == true)
                {
                    strValue = Convert.ToString(PrimitiveValuePropInfo.GetValue(parentObj, null));
                    xmlOut.WriteString(strValue, Conversions.ConversionType.type_string, false);
                }
                else
                {
                    strValue = Conversions.ToString(_dataType, PrimitiveValuePropInfo.GetValue(parentObj, null), _formatOverride);
                    xmlOut.WriteString(strValue, _dataType, false);
                }
            }
        }

        internal void FromXml(bool outputPrimitiveClassAsTextProperty, XmlObjectBase parentObj, string value)
        {
            if (PrimitiveValuePropInfo != null)
            {
                // Text-property mode stores the raw string. Otherwise the string is parsed with
                // the stored type and whitespace rule, and reflection's SetValue needs the
                // property type to accept the parsed result.
                if (outputPrimitiveClassAsTextProperty == true)
                {
                    PrimitiveValuePropInfo.SetValue(parentObj, value, null);
                }
                else
                {
                    PrimitiveValuePropInfo.SetValue(parentObj, Conversions.FromString(_dataType, value, _wsRule), null);
                }
            }
        }
    }
}
