/*
 * Describes an optional enumeration child, matched by name and namespace like the mandatory form
 * but never failing: ElementToXml reports whatever ElementToXmlEnum returns, and Validate always
 * accepts.
 */
namespace IxlaVel.Runtime.Standard20
{
	using System;
	using System.Xml;

	/// <summary>
	/// Used to record attributes for OPTIONAL ENUMS (typically C# enum)
	/// </summary>
	public class ElementInfoAllEnumOptAttribute : ElementInfoAllAttribute
	{
		/// <summary>
		/// The two constructors differ only in how optionality is described to the base: by the
		/// name of a validity property here, or by the isNullableType flag below.
		/// </summary>
		public ElementInfoAllEnumOptAttribute(string elementName, string elementNamespace, string isValidProperty, string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
			: base(elementName, elementNamespace, isValidProperty, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
		{
		}

		public ElementInfoAllEnumOptAttribute(string elementName, string elementNamespace, bool isNullableType, string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
			: base(elementName, elementNamespace, isNullableType, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
		{
		}

		protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			return ElementToXmlEnum(context, parentObj, xmlOut);
		}

		protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
		{
			// A non-matching or absent element leaves xmlChild untouched and returns false,
			// letting the next attribute try the same element.
			if (xmlChild != null && DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
			{
				ElementFromXmlEnum(context, parentObj, ref xmlChild);
				return true;
			}

			return false;
		}

		protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
		{
			return true;
		}
	}
}
