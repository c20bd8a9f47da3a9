/*
 * Handles an optional member of a choice whose value is a single instance of a known class.
 * Writing passes isOptionalChoice true to ElementToXmlCls, so a null property returns false and
 * nothing is written. Reading takes one of two paths, depending on whether the member is a real
 * element or a pseudo element. On a match it stores a new instance in the parent's property before
 * filling it.
 */
namespace IxlaVel.Runtime.Standard20
{
	using System;
	using System.Xml;
    
    /// <exclude/>
	public class ElementInfoChoiceClsOptAttribute : ElementInfoChoiceAttribute
    {
        public ElementInfoChoiceClsOptAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classType)
            :base(elementName, elementNamespace, attributeClassElementType, classType)
        {
        }

		protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            return ElementToXmlCls(context, parentObj, xmlOut, true);
        }

		protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.XmlElement xmlParent, ref System.Xml.XmlElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            if (_attributeClassElementType == XmlObjectBase.XmlElementType.Element)
            {
                // A real element must match by name and namespace, or only by qualified name under
                // a DTD schema, before anything is created.
                if (xmlChild != null && ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
                {
					var newChild = ElementInfoAttribute.CreateClass(this._classType, this.ElementName);

					// The new object is assigned before FromXml runs, so the parent already holds
					// it while its content is read.
					InvokePropertySet(parentObj, newChild, xmlParent);

					// The matched element becomes the parent for the nested read, which starts at
					// its first child element; xmlChild then moves past the matched element.
					newChild.FromXml(xmlChild, XmlObjectHelper.FindFirstSliblingElement(xmlChild.FirstChild), context, true);
					xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);

					return true;
				}
			}
			else
			{
				// Must be a pseudo element

				if(xmlChild != null)
				{
					var newChild = ElementInfoAttribute.CreateClass(this._classType, this.ElementName);

					InvokePropertySet(parentObj, newChild, xmlParent);

					// A pseudo element has no wrapper, so it reads straight from the parent's
					// children and returns the first child it did not consume.
					var childToUse = newChild.FromXml(xmlParent, xmlChild, context, false);

					if(object.ReferenceEquals(xmlChild, childToUse) == false)
					{
						xmlChild = childToUse;

						// The choice element wasn't required - but we've found it - so return TRUE

						return true;
					}
					else
					{
						// Nothing was consumed, so the tentative instance is cleared and the
						// property goes back to null, leaving the same element for another choice
						// branch.
						InvokePropertySet(parentObj, null, xmlParent);

						// It wasn't found - IF NOT required

						return false;
					}
				}
			}

			// It wasn't found - IF NOT required

			return false;
        }

		protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // only useful on a pseudo child element

            if (_attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement)
            {
                var tempElm = (XmlObjectBase)InvokePropertyGet(parentObj);

				if(tempElm != null)
				{
					tempElm.AttributesToXml(xmlOut, context);
				}
			}
        }
    }
}
