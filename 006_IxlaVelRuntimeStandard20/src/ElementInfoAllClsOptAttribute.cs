namespace IxlaVel.Runtime.Standard20
{
	using System.Xml;
	using System;

	/// <summary>
	/// Used to record attributes for optional CLASS ELEMENTS (implemented with Cs generate classes)
	/// </summary>
	public class ElementInfoAllClsOptAttribute : ElementInfoAllAttribute
	{
		public ElementInfoAllClsOptAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classType)
			: base(elementName, elementNamespace, attributeClassElementType, classType)
		{
		}

		protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			return ElementToXmlCls(context, parentObj, xmlOut, false);
		}

		protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
		{
			bool bElementFound = false;

			// Unlike the mandatory form, a new instance is created and assigned to the property
			// only once data is read. The property stays unset when the element is absent.
			if (_attributeClassElementType == XmlObjectBase.XmlElementType.Element)
			{
				if (xmlChild != null && DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
				{
					// create a new class
					XmlObjectBase newOjb = CreateClass(_classType, ElementName);
					
					newOjb.FromXml(xmlChild, XmlObjectHelper.FindFirstSliblingElement(xmlChild.FirstChild), context, false);
					xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);
					InvokePropertySet(parentObj, newOjb, xmlParent);

					bElementFound = true;
				}
			}
			else 
			{
				// A null cursor means no siblings remain, so no object is created.
				if (xmlChild != null)
				{
					// move the data to the generated class
					XmlObjectBase newOjb = CreateClass(_classType, ElementName);
					XmlElement newElement = newOjb.FromXml(xmlParent, xmlChild, context, false);

					// The new object is assigned only if it consumed something. Otherwise it is
					// discarded and the property is left untouched.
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

		protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			if (_attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement)
			{
				XmlObjectBase newOjb = (XmlObjectBase)InvokePropertyGet(parentObj);

				// Any attributes on the class are serialised out....this feature facilitates the inheriting from an existing complex type
				if (newOjb != null)
					newOjb.AttributesToXml(xmlOut, context);
			}
		}
	}
}
