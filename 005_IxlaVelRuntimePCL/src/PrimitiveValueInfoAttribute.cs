/*
 * Attribute, allowed once per property, that holds a conversion type, a format override, a
 * whitespace rule and a set of value restrictions, and moves that property's value to and from XML
 * text. ToXml reads the property from the parent object through PrimitiveValuePropInfo and writes
 * it as element text. FromXml turns incoming text back into a value and stores it on the parent
 * object. Neither constructor sets PrimitiveValuePropInfo, so it must be assigned before these
 * calls or they do nothing.
 */
using System;
using System.Reflection;

namespace IxlaVel.Runtime.PCL
{
	/// <summary>
	/// Attribute to mark a primitive value
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public class PrimitiveValueInfoAttribute : Attribute
	{
		PrimitiveRestrictions _primValues;
		Conversions.ConversionType _dataType;
		string _formatOverride;
		WhitespaceUtils.WhitespaceRule _wsRule;

		internal PropertyInfo PrimitiveValuePropInfo;

		internal PrimitiveValueInfoAttribute()
		{ }

		public PrimitiveValueInfoAttribute(Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits)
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
			// Nothing is written when the property is unassigned or the data type is type_invalid.
			if (PrimitiveValuePropInfo != null && _dataType != Conversions.ConversionType.type_invalid)
			{
				if (outputPrimitiveClassAsTextProperty)
				{
					// In text-property mode the value is written as a plain string via
					// Convert.ToString, bypassing _dataType and _formatOverride.
					string val = Convert.ToString(PrimitiveValuePropInfo.GetValue(parentObj, null));
					xmlOut.WriteString(val, Conversions.ConversionType.type_string, false);
				}
				else
				{
					string val = Conversions.ToString(_dataType, PrimitiveValuePropInfo.GetValue(parentObj, null), _formatOverride);
					xmlOut.WriteString(val, _dataType, false);
				}
			}
		}

		internal void FromXml(bool outputPrimitiveClassAsTextProperty, XmlObjectBase parentObj, string value)
		{
			if (PrimitiveValuePropInfo != null)
			{
				// In text-property mode the raw text is stored unconverted, so the property must
				// accept a string.
				if (outputPrimitiveClassAsTextProperty)
					PrimitiveValuePropInfo.SetValue(parentObj, value, null);
				else
					PrimitiveValuePropInfo.SetValue(parentObj, Conversions.FromString(_dataType, value, _wsRule), null);
			}
		}
	}

}
