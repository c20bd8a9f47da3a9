namespace IxlaVel.Runtime.Standard20
{
	using System.Xml;

	/// <summary>
	/// Used to record attributes for COLLECTIONS (ie implemented with CollectionBase)
	/// </summary>
	public class ElementInfoAllAbsClsColAttribute : ElementInfoAllColAttribute
	{
		public ElementInfoAllAbsClsColAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType)
			: base(elementName, elementNamespace, attributeClassElementType)
		{
		}

		/// <summary>
		/// For pseudo elements, the collection's attributes are written onto the enclosing element.
		/// </summary>
		protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			// Any attributes on the class are serialised out....this feature facilitates the inheriting from an existing complex type
			if (_attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement)
			{
				XmlCollectionBase xmlBase = (XmlCollectionBase)InvokePropertyGet(parentObj);
				xmlBase.AttributesToXml(xmlOut, context);
			}
		}
	}
}
