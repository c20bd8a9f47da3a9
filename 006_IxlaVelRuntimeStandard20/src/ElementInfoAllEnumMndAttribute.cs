/*
 * Describes a mandatory enumeration child: the current element is read only when its name and
 * namespace match, and a missing value is an error when writing and, if the caller asks, when
 * validating.
 */
namespace IxlaVel.Runtime.Standard20
{
	using System;
	using System.Xml;

	/// <summary>
	/// Used to record attributes for MANDATORY ENUMS (typically C# unum)
	/// </summary>
	public class ElementInfoAllEnumMndAttribute : ElementInfoAllAttribute
	{
		/// <summary>
		/// Passes null for the validity property, since a mandatory value has no flag marking it
		/// absent; the cast fixes the argument's type for overload resolution.
		/// </summary>
		public ElementInfoAllEnumMndAttribute(string elementName, string elementNamespace, string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
			: base(elementName, elementNamespace, null as string, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
		{
		}

		protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			if (!ElementToXmlEnum(context, parentObj, xmlOut))
				throw new LtInvalidParamException("The Property [" + ElementName + "] is mandatory, it may not be null");

			return true;
		}

		protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
		{
			if (xmlChild != null && DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
			{
				// ElementFromXmlEnum takes xmlChild by reference, so it decides where the cursor
				// ends up after the matched element.
				ElementFromXmlEnum(context, parentObj, ref xmlChild);
				return true;
			}

			return false;
		}

		protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
		{
			if (!itemRead && throwIfInvalid)
				throw new LtValidationException("Failed to find the mandatory element [" + ElementName + "].");

			return itemRead;
		}
	}
}
