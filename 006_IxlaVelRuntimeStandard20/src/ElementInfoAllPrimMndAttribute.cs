/*
 * Describes a mandatory primitive child such as a string, number or date: reading converts the
 * matching element through ElementFromXmlPrim, while writing and validation treat an absent value
 * as an error.
 */
namespace IxlaVel.Runtime.Standard20
{
	using System.Xml;

	/// <summary>
	/// Used to record attributes for MANDATORY PRIMITIVE ELEMENTS (ie string, int, date, time, etc)
	/// </summary>
	public class ElementInfoAllPrimMndAttribute : ElementInfoAllAttribute
	{
		/// <summary>
		/// The conversion type, format override, whitespace rule, pattern, length and digit limits,
		/// string bounds and default value are all forwarded unchanged to the base, with null in
		/// place of a validity property.
		/// </summary>
		public ElementInfoAllPrimMndAttribute(string elementName, string elementNamespace, string isNilProperty, Conversions.ConversionType dataType, string formatOverride,
				WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive, string minExclusive, string maxExclusive,
				long len, long totalDigits, long fractionalDigits, string defaultValue)
			: base(elementName, elementNamespace, null as string, isNilProperty, dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue)
		{
		}

		protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			// A false result from ElementToXmlPrim is raised as an exception, so output for a
			// mandatory primitive is never silently skipped.
			if (!ElementToXmlPrim(context, parentObj, xmlOut))
				throw new LtInvalidParamException("The Property [" + ElementName + "] is mandatory, it may not be null");

			return true;
		}

		protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
		{
			if (xmlChild != null && DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
			{
				ElementFromXmlPrim(context, parentObj, ref xmlChild);
				return true;
			}

			return false;
		}

		protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
		{
			// The error is raised only when the caller asks for it; otherwise the unread state is
			// just returned as false.
			if (!itemRead && throwIfInvalid)
				throw new LtValidationException("Failed to find the mandatory element [" + ElementName + "].");

			return itemRead;
		}
	}
}
