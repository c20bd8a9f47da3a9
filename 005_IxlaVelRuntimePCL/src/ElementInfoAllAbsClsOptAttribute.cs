/*
 * Binds an optional child element that holds a class object to its property. Writing emits the
 * held object, or writes nothing and returns false when the property is null. Reading works like
 * the mandatory variant but does nothing when no child element remains, and Validate always
 * succeeds.
 */
using System;
using System.Xml.Linq;
namespace IxlaVel.Runtime.PCL
{
	public class ElementInfoAllAbsClsOptAttribute : ElementInfoAllAttribute
	{
		public ElementInfoAllAbsClsOptAttribute (string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classFactoryType, string createObjectMethod) : base (elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod)
		{
		}
		protected internal override bool ElementToXml (SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			return base.ElementToXmlCls (context, parentObj, xmlOut, false);
		}
		protected internal override bool ElementFromXml (SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
		{
			bool result = false;
			// Pseudo-element: the name and namespace of xmlChild must match. Its content is parsed
			// from its first child element, and the cursor then skips past it.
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
			} else if (xmlChild != null) {
				XmlObjectBase xmlObjectBase2 = this._createObjectMethodInfo.Invoke (null, new object[]{
					xmlChild,
					context
				}) as XmlObjectBase;
				XElement xElement = xmlObjectBase2.FromXml (xmlParent, xmlChild, context, false);
				// The object's FromXml returns the next unread element. An unchanged cursor means
				// it consumed nothing, so the property is left alone and false is returned.
				if (xElement != xmlChild) {
					base.InvokePropertySet (parentObj, xmlObjectBase2, xmlParent);
					result = true;
				}
				xmlChild = xElement;
			}
			return result;
		}
		protected internal override bool Validate (SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
		{
			return true;
		}
	}
}
