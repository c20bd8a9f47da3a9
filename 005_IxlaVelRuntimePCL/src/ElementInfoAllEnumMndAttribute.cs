/*
 * Binds a mandatory enum-valued child element to its property. Writing goes through
 * ElementToXmlEnum and throws LtInvalidParamException when that helper writes nothing. Reading
 * acts only when the current child matches name and namespace; ElementFromXmlEnum then sets the
 * property or its nil flag and advances the cursor.
 */
using System;
using System.Xml.Linq;
namespace IxlaVel.Runtime.PCL
{
	public class ElementInfoAllEnumMndAttribute : ElementInfoAllAttribute
	{
		public ElementInfoAllEnumMndAttribute (string elementName, string elementNamespace, string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue) : base (elementName, elementNamespace, (string)null, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
		{
		}
		protected internal override bool ElementToXml (SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			if (!base.ElementToXmlEnum (context, parentObj, xmlOut)) {
				throw new LtInvalidParamException ("The Property [" + this.ElementName + "] is mandatory, it may not be null");
			}
			return true;
		}
		protected internal override bool ElementFromXml (SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
		{
			if (xmlChild != null && ElementInfoAttribute.DoesElementNameMatch (context, xmlChild, this.ElementName, this.ElementNamespace)) {
				base.ElementFromXmlEnum (context, parentObj, ref xmlChild);
				return true;
			}
			return false;
		}
		protected internal override bool Validate (SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
		{
			// A missing element is an error only when the caller asks for throwing; otherwise
			// itemRead is passed back as the validity result.
			if (!itemRead & throwIfInvalid) {
				throw new LtValidationException ("Failed to find the mandatory element [" + this.ElementName + "].", null);
			}
			return itemRead;
		}
	}
}
