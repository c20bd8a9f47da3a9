/*
 * Binds a mandatory untyped element to the object the property already holds. Reading parses into
 * that existing object instead of creating one, and writing throws LtInvalidParamException if the
 * property is null. Validate reports a missing element and throws when throwIfInvalid is set.
 */
using System.Xml.Linq;
namespace IxlaVel.Runtime.PCL
{
	public class ElementInfoAllUntpdMndAttribute : ElementInfoAllAttribute
	{
		public readonly string NamespaceRestriction;
		public readonly string TargetNamespace;
		public ElementInfoAllUntpdMndAttribute (string elementName, string elementNamespace, string namespaceRestriction, string targetNamespace) : base (elementName, elementNamespace)
		{
			this.NamespaceRestriction = namespaceRestriction;
			this.TargetNamespace = targetNamespace;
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
			if (xmlChild != null) {
				XmlObjectBase xmlObjectBase = (XmlObjectBase)base.InvokePropertyGet (parentObj);
				XElement xElement = xmlChild;
				// Only the local name is compared, so the namespace plays no part, and the name
				// AnyElement accepts any element. On no match xElement stays equal to xmlChild and
				// the result stays false.
				if (this.ElementName == "AnyElement" || this.ElementName == xmlChild.Name.LocalName) {
					xElement = xmlObjectBase.FromXml (xmlParent, xmlChild, context, false);
				}
				if (xmlChild != xElement) {
					xmlChild = xElement;
					result = true;
				}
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
