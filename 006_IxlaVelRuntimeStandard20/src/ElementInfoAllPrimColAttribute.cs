namespace IxlaVel.Runtime.Standard20
{
	/// <summary>
	/// Used to record attributes for PRIMITIVE COLLECTIONS (ie typically xs:Any)
	/// </summary>
	public class ElementInfoAllPrimColAttribute : ElementInfoAllColAttribute
	{
		/// <summary>
		/// Primitive collections are always handled as plain elements.
		/// </summary>
		public ElementInfoAllPrimColAttribute(string elementName, string elementNamespace)
			: base(elementName, elementNamespace, XmlObjectBase.XmlElementType.Element)
		{
		}
	}
}
