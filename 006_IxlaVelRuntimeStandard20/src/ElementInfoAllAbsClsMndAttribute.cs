/*
 * Describes a mandatory child whose property is typed as an abstract class, so reading cannot
 * construct the property type directly and instead calls a static factory method named by the
 * attribute to get the concrete object. ElementFromXml fills that object and assigns it through
 * the property, ElementToXml refuses a write that produces nothing, and Validate turns a missing
 * read into an error.
 */
namespace IxlaVel.Runtime.Standard20
{
	using System;
	using System.Xml;

	/// <summary>
	/// Used to record attributes for mandatory CLASS ELEMENTS (implemented with abstract classes)
	/// </summary>
	public class ElementInfoAllAbsClsMndAttribute : ElementInfoAllAttribute
	{
		public ElementInfoAllAbsClsMndAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classFactoryType, string createObjectMethod)
			: base(elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod)
		{
		}

		protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			// A false result from ElementToXmlCls is turned into an exception, so a mandatory
			// element can never be left out of the output.
			if (!ElementToXmlCls(context, parentObj, xmlOut, false))
				throw new LtInvalidParamException("The Property [" + ElementName + "] is mandatory, it may not be null");

			return true;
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
					// The object comes from the static factory, which is handed the current
					// element; its content is then read with xmlChild as the parent, starting at
					// xmlChild's first child element.
					newOjb.FromXml(xmlChild, XmlObjectHelper.FindFirstSliblingElement(xmlChild.FirstChild), context, false);
					xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);
					InvokePropertySet(parentObj, newOjb, xmlParent);
					bElementFound = true;
				}
			}
			else 
			{
				// create a new class

				XmlObjectBase newOjb = _createObjectMethodInfo.Invoke(null, new object[] {xmlChild, context}) as XmlObjectBase;
				// As a pseudo-element the object's content sits inline among the parent's
				// children, so FromXml works from xmlParent and returns the first element it did
				// not consume.
				XmlElement newElement = newOjb.FromXml(xmlParent, xmlChild, context, false);

				if (xmlChild != newElement)	// has this element been parsed correctly
				{
					InvokePropertySet(parentObj, newOjb, xmlParent);
					bElementFound = true;
				}

				xmlChild = newElement;

			}

			return bElementFound;
		}

		protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
		{
			if (!itemRead && throwIfInvalid)
				throw new LtValidationException("Failed to find the mandatory element [" + ElementName + "].");

			return itemRead;
		}
	}
}
