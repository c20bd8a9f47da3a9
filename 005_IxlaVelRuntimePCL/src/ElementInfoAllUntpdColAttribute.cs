/*
 * Reads an untyped collection element into the collection the property already holds, and inherits
 * writing. It returns false even after consuming elements; progress shows only through the
 * advanced cursor.
 */
using System.Xml.Linq;
namespace IxlaVel.Runtime.PCL
{
	public class ElementInfoAllUntpdColAttribute : ElementInfoAllColAttribute
	{
		public ElementInfoAllUntpdColAttribute (string elementName, string elementNamespace) : base (elementName, elementNamespace, XmlObjectBase.XmlElementType.Element)
		{
		}
		protected internal override bool ElementFromXml (SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
		{
			XmlCollectionBase xmlCollectionBase = (XmlCollectionBase)base.InvokePropertyGet (parentObj);
			// The name AnyElement lets the collection take whatever elements follow. Any other
			// name is locked in, using the current child's own namespace.
			if (this.ElementName == "AnyElement") {
				xmlChild = xmlCollectionBase.FromXml (xmlParent, xmlChild, context, false);
			} else if (xmlChild != null) {
				xmlChild = ((ElementCol)(object)xmlCollectionBase).FromXmlLockElementName (this.ElementName, xmlChild.Name.NamespaceName, xmlParent, xmlChild, context);
			}
			return false;
		}
	}
}
