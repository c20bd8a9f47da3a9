namespace IxlaVel.Runtime.Standard20
{
	/// <summary>
	/// A choice option that holds a collection of enumeration values; it is always built with the
	/// Element kind, and all reading and writing is inherited.
	/// </summary>
	public class ElementInfoChoiceEnumColAttribute : ElementInfoChoiceColAttribute
	{
		/// <summary>
		/// Constructor for the class
		/// </summary>
		/// <param name="elementName">The fully qualified name of the XML Schema element (universal format)</param>
		/// <param name="elementNamespace">The namespace URI of the element, this is usually the target namespace</param>
		public ElementInfoChoiceEnumColAttribute(string elementName, string elementNamespace)
			: base(elementName, elementNamespace, XmlObjectBase.XmlElementType.Element)
		{
		}
	}
}
