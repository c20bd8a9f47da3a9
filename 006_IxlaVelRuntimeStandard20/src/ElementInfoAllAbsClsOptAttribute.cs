/*
 * Describes an optional child typed as an abstract class: reading gets the concrete object from a
 * static factory method named by the attribute, and only an object that consumed input is assigned
 * to the property. ElementToXml passes on whatever ElementToXmlCls reports, and Validate accepts
 * any outcome, so absence is never an error.
 */
namespace IxlaVel.Runtime.Standard20
{
	using System.Xml;
	using System;

	/// <summary>
	/// Used to record attributes for optional CLASS ELEMENTS (implemented with abstract classes)
	/// </summary>
	public class ElementInfoAllAbsClsOptAttribute : ElementInfoAllAttribute
	{
		public ElementInfoAllAbsClsOptAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classFactoryType, string createObjectMethod)
			: base(elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod)
		{
		}

		protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			return ElementToXmlCls(context, parentObj, xmlOut, false);
		}

		protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
		{
			bool bElementFound = false;

			if (_attributeClassElementType == XmlObjectBase.XmlElementType.Element)
			{
				if (xmlChild != null && DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
				{
					// create a new class

					XmlObjectBase newOjb = _createObjectMethodInfo.Invoke(null, new object[] {xmlChild, context}) as XmlObjectBase;
					newOjb.FromXml(xmlChild, XmlObjectHelper.FindFirstSliblingElement(xmlChild.FirstChild), context, false);
					xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);
					InvokePropertySet(parentObj, newOjb, xmlParent);
					bElementFound = true;
				}
			}
			else 
			{
				// Unlike the mandatory form, the factory is not called when no child elements
				// remain, so an empty parent simply leaves the property unset.
				if (xmlChild != null)
				{
					// create a new class
					XmlObjectBase newOjb = _createObjectMethodInfo.Invoke(null, new object[] {xmlChild, context}) as XmlObjectBase;
					XmlElement newElement = newOjb.FromXml(xmlParent, xmlChild, context, false);

					// If FromXml hands back the same element it received, nothing was consumed,
					// the new object is dropped and the cursor stays put for the next attribute to
					// try.
					if (xmlChild != newElement)	// has this element been parsed correctly
					{
						InvokePropertySet(parentObj, newOjb, xmlParent);
						bElementFound = true;
					}

					xmlChild = newElement;
				}
			}

			return bElementFound;
		}

		protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
		{
			return true;
		}
	}
}
