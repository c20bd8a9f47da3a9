/*
 * Describes an optional primitive child. It matches and converts the current element exactly as
 * the mandatory form does, but a missing value is never an error: ElementToXml returns whatever
 * ElementToXmlPrim reports and Validate always succeeds.
 */
namespace IxlaVel.Runtime.Standard20
{
	using System.Xml;
	using System.Reflection;

	/// <summary>
	/// Used to record attributes for OPTIONAL PRIMITIVE ELEMENTS (ie string, int, date, time, etc)
	/// </summary>
	public class ElementInfoAllPrimOptAttribute : ElementInfoAllAttribute
	{
		public readonly PropertyInfo PropInfoIsValid;

		/// <summary>
		/// Names the validity property in the base call, unlike the mandatory form, which passes
		/// null there.
		/// </summary>
		public ElementInfoAllPrimOptAttribute(string elementName, string elementNamespace, string isValidProperty, string isNilProperty, Conversions.ConversionType dataType, string formatOverride,
				WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive, string minExclusive, string maxExclusive,
				long len, long totalDigits, long fractionalDigits, string defaultValue)

			: base(elementName, elementNamespace, isValidProperty, isNilProperty, dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue)
		{
		}

		/// <summary>
		/// Alternative form using the isNullableType flag instead of a property name; every
		/// constraint argument is forwarded unchanged.
		/// </summary>
		public ElementInfoAllPrimOptAttribute(string elementName, string elementNamespace, bool isNullableType, string isNilProperty, Conversions.ConversionType dataType, string formatOverride,
			WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive, string minExclusive, string maxExclusive,
				long len, long totalDigits, long fractionalDigits, string defaultValue)
			: base(elementName, elementNamespace, isNullableType, isNilProperty, dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue)
		{
		}

		protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			return ElementToXmlPrim(context, parentObj, xmlOut);
		}

		protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
		{
			// Returns true only after a name and namespace match; otherwise xmlChild stays on the
			// same element so a later attribute can claim it.
			if (xmlChild != null && DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
			{
				ElementFromXmlPrim(context, parentObj, ref xmlChild);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Returning true regardless of itemRead means an optional element that was never read does
		/// not fail validation, even with throwIfInvalid set.
		/// </summary>
		protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
		{
			return true;
		}
	}
}
