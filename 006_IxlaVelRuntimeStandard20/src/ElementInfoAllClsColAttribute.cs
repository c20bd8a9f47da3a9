namespace IxlaVel.Runtime.Standard20
{
	using System.Xml;

	/// <summary>
	/// Used to record attributes for COLLECTIONS (ie implemented with CollectionBase)
	/// </summary>
	public class ElementInfoAllClsColAttribute : ElementInfoAllColAttribute
	{
		public ElementInfoAllClsColAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType)
			: base(elementName, elementNamespace, attributeClassElementType)
		{
		}

		/// <summary>
		/// A pseudo element has no tag of its own. Its collection's attributes are written onto the
		/// parent's element instead.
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
