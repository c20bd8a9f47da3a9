/*
 * Collection member for enum values. It fixes the element type to Element and inherits all
 * collection handling.
 */
namespace IxlaVel.Runtime.Standard16
{
    public class ElementInfoAllEnumColAttribute : ElementInfoAllColAttribute
    {
        public ElementInfoAllEnumColAttribute(string elementName, string elementNamespace)
            : base(elementName, elementNamespace, XmlElementType.Element)
        {
        }
    }
}
