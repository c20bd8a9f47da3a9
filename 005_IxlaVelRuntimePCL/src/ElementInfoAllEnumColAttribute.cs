/*
 * Declares an enum collection element binding whose element type is always Element.
 */
namespace IxlaVel.Runtime.PCL
{
	public class ElementInfoAllEnumColAttribute : ElementInfoAllColAttribute
	{
		public ElementInfoAllEnumColAttribute (string elementName, string elementNamespace) : base (elementName, elementNamespace, XmlObjectBase.XmlElementType.Element)
		{
		}
	}
}
