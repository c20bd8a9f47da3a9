/*
 * Describes a mandatory child backed by a generated concrete class. Unlike the abstract-class
 * forms, reading never creates or assigns an object: it fetches the instance already held by the
 * parent's property and fills it in place. ElementToXml rejects a write that produces nothing,
 * Validate decides whether a missing read is an error, and PseudoChildAttributeToXml writes the
 * nested object's attributes for pseudo-elements.
 */
namespace IxlaVel.Runtime.Standard20
{
	using System.Xml;
	using System;

	/// <summary>
	/// Used to record attributes for mandatory CLASS ELEMENTS (implemented with Cs generate classes)
	/// </summary>
	public class ElementInfoAllClsMndAttribute : ElementInfoAllAttribute
	{
		/// <summary>
		/// Set by the constructor; lets Validate accept an unread pseudo-element whose class holds
		/// nothing mandatory.
		/// </summary>
		public readonly bool DoesClassContainMandatoryElements;

		public ElementInfoAllClsMndAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classType, bool doesClassContainMandatoryElements)
			: base(elementName, elementNamespace, attributeClassElementType, classType)
		{
			DoesClassContainMandatoryElements = doesClassContainMandatoryElements;
		}

		protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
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
					// move the data to the generated class
					XmlObjectBase newOjb = (XmlObjectBase)InvokePropertyGet(parentObj);
					newOjb.FromXml(xmlChild, XmlObjectHelper.FindFirstSliblingElement(xmlChild.FirstChild), context, false);
					xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);
					bElementFound = true;
				}
			}
			else 
			{
				// move the data to the generated class
				XmlObjectBase newOjb = (XmlObjectBase)InvokePropertyGet(parentObj);
				XmlElement newElement = newOjb.FromXml(xmlParent, xmlChild, context, false);

				// Only a changed cursor counts as found; the object was filled in place, so no
				// property set is needed either way.
				if (xmlChild != newElement)	// has this element been parsed correctly
				{
					bElementFound = true;
				}

				xmlChild = newElement;

			}

			return bElementFound;
		}

		protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
		{
			if (!itemRead)
			{
				// For example, a pseudo-element class holding only optional children matches
				// nothing when none are present; FromXml returns the same element, itemRead is
				// false, and this branch still reports success.
				if (_attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement && !DoesClassContainMandatoryElements)
					return true;
				else if (throwIfInvalid)
					throw new LtValidationException("Failed to find the mandatory element [" + ElementName + "].");
			}

			return itemRead;
		}

		protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			if (_attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement)
			{
				// Only pseudo-elements take this path, writing the held object's attributes onto
				// the parent's output; a null property writes nothing.
				XmlObjectBase newOjb = (XmlObjectBase)InvokePropertyGet(parentObj);

				// Any attributes on the class are serialised out....this feature facilitates the inheriting from an existing complex type
				if (newOjb != null)
					newOjb.AttributesToXml(xmlOut, context);
			}
		}

	}
}
