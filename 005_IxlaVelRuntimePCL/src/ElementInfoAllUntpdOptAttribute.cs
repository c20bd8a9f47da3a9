/*
 * Binds an optional untyped element by creating a fresh Element for each read. Its default
 * namespace comes from GetAnyDefaultNamespace, using the namespace restriction, the parent
 * namespace and the target namespace. Writing emits the held object, or nothing when it is null,
 * and Validate always succeeds.
 */
using System.Xml.Linq;
namespace IxlaVel.Runtime.PCL
{
	public class ElementInfoAllUntpdOptAttribute : ElementInfoAllAttribute
	{
		public readonly string NamespaceRestriction;
		public readonly string TargetNamespace;
		public ElementInfoAllUntpdOptAttribute (string elementName, string elementNamespace, string namespaceRestriction, string targetNamespace) : base (elementName, elementNamespace)
		{
			this.NamespaceRestriction = namespaceRestriction;
			this.TargetNamespace = targetNamespace;
		}
		protected internal override bool ElementToXml (SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			return base.ElementToXmlCls (context, parentObj, xmlOut, false);
		}
		protected internal override bool ElementFromXml (SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
		{
			if (xmlChild != null) {
				XElement xElement = xmlChild;
				Element element = new Element (this.ElementName, ElementInfoAttribute.GetAnyDefaultNamespace (this.NamespaceRestriction, parentNamespace, this.TargetNamespace), this.NamespaceRestriction, this.TargetNamespace);
				base.InvokePropertySet (parentObj, element, xmlParent);
				if (this.ElementName == "AnyElement" || this.ElementName == xmlChild.Name.LocalName) {
					xElement = element.FromXml (xmlParent, xmlChild, context, false);
				}
				// If the new Element consumed nothing, the property assigned just before is reset
				// to null, so a non-matching child leaves it empty. The method still returns true
				// whenever a child was present.
				if (xElement == xmlChild) {
					base.InvokePropertySet (parentObj, null, xmlParent);
				} else {
					xmlChild = xElement;
				}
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
