namespace IxlaVel.Runtime.Standard20
{
	/// <summary>
	/// A sequence collection of primitive values; it is always built with the Element kind.
	/// </summary>
	public class ElementInfoSeqPrimColAttribute : ElementInfoSeqColAttribute
	{
		/// <summary>
		/// Constructor for the class
		/// </summary>
		/// <param name="elementName">The fully qualified name of the XML Schema element (universal format)</param>
		/// <param name="elementNamespace">The namespace URI of the element, this is usually the target namespace</param>
		public ElementInfoSeqPrimColAttribute(string elementName, string elementNamespace)
			: base(elementName, elementNamespace, XmlObjectBase.XmlElementType.Element)
		{
		}
	}
}
