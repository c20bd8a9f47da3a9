/*
 * Binds an optional enum-valued child element to its property. One constructor names an IsValid
 * property and the other takes a nullable-type flag; ElementToXmlEnum consults these to skip
 * writing an unset value and returns false in that case. Reading parses only a child whose name
 * and namespace match, and Validate always succeeds because absence is allowed.
 */
using System;
using System.Xml.Linq;
namespace IxlaVel.Runtime.PCL
{
	public class ElementInfoAllEnumOptAttribute : ElementInfoAllAttribute
	{
		public ElementInfoAllEnumOptAttribute (string elementName, string elementNamespace, string isValidProperty, string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue) : base (elementName, elementNamespace, isValidProperty, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
		{
		}
		public ElementInfoAllEnumOptAttribute (string elementName, string elementNamespace, bool isNullableType, string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue) : base (elementName, elementNamespace, isNullableType, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
		{
		}
		protected internal override bool ElementToXml (SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			return base.ElementToXmlEnum (context, parentObj, xmlOut);
		}
		protected internal override bool ElementFromXml (SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
		{
			// A null cursor means no child elements remain, so nothing is read and false tells the
			// caller this binding took no element.
			if (xmlChild != null && ElementInfoAttribute.DoesElementNameMatch (context, xmlChild, this.ElementName, this.ElementNamespace)) {
				base.ElementFromXmlEnum (context, parentObj, ref xmlChild);
				return true;
			}
			return false;
		}
		protected internal override bool Validate (SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
		{
			return true;
		}
	}
}
