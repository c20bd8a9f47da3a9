/*
 * Binds a mandatory child element that holds a class object to its property. Writing serializes
 * the held object and throws LtInvalidParamException when the property is null. Reading builds a
 * new object through the factory method that SetPropInfo resolved, lets that object parse itself,
 * and stores it in the property. Validate throws LtValidationException for an unread element when
 * throwIfInvalid is set.
 */
using System;
using System.Xml.Linq;
namespace IxlaVel.Runtime.PCL
{
	public class ElementInfoAllAbsClsMndAttribute : ElementInfoAllAttribute
	{
		public ElementInfoAllAbsClsMndAttribute (string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classFactoryType, string createObjectMethod) : base (elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod)
		{
		}
		protected internal override bool ElementToXml (SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			if (!base.ElementToXmlCls (context, parentObj, xmlOut, false)) {
				throw new LtInvalidParamException ("The Property [" + this.ElementName + "] is mandatory, it may not be null");
			}
			return true;
		}
		protected internal override bool ElementFromXml (SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
		{
			bool result = false;
			// A pseudo-element must match by name and namespace. The new object then parses the
			// children of xmlChild, starting at its first child element, and the cursor moves past
			// xmlChild itself.
			if (this._attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement) {
				if (xmlChild != null && ElementInfoAttribute.DoesElementNameMatch (context, xmlChild, this.ElementName, this.ElementNamespace)) {
					XmlObjectBase xmlObjectBase = this._createObjectMethodInfo.Invoke ((object)null, new object[]{
						xmlChild,
						context
					}) as XmlObjectBase;
					xmlObjectBase.FromXml (xmlChild, XmlObjectHelper.FindFirstSliblingElement (xmlChild.FirstNode), context, false);
					xmlChild = XmlObjectHelper.MoveNextSiblingElement (xmlChild);
					base.InvokePropertySet (parentObj, xmlObjectBase, xmlParent);
					result = true;
				}
			} else {
				XmlObjectBase xmlObjectBase2 = this._createObjectMethodInfo.Invoke (null, new object[]{
					xmlChild,
					context
				}) as XmlObjectBase;
				XElement xElement = xmlObjectBase2.FromXml (xmlParent, xmlChild, context, false);
				// FromXml returns the next unread element, so getting xmlChild back means nothing
				// matched and the property stays unchanged.
				if (xmlChild != xElement) {
					base.InvokePropertySet (parentObj, xmlObjectBase2, xmlParent);
					result = true;
				}
				xmlChild = xElement;
			}
			return result;
		}
		protected internal override bool Validate (SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
		{
			if (!itemRead & throwIfInvalid) {
				throw new LtValidationException ("Failed to find the mandatory element [" + this.ElementName + "].", null);
			}
			return itemRead;
		}
	}
}
