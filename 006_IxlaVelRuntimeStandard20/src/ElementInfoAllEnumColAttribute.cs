namespace IxlaVel.Runtime.Standard20
{
	/// <summary>
	/// Used to record attributes for ENUMERATION COLLECTIONS (typically C# unum)
	/// </summary>
	public class ElementInfoAllEnumColAttribute : ElementInfoAllColAttribute
	{
		/// <summary>
		/// Enum collections are always handled as plain elements.
		/// </summary>
		public ElementInfoAllEnumColAttribute(string elementName, string elementNamespace)
			: base(elementName, elementNamespace, XmlObjectBase.XmlElementType.Element)
		{
		}
	}
}
