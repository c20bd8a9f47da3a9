/*
 * Marks a choice member holding a collection of primitives, with the element type fixed to a real
 * element.
 */
namespace IxlaVel.Runtime.Standard20
{
    /// <exclude/>
    public class ElementInfoChoicePrimColAttribute : ElementInfoChoiceColAttribute
    {
        public ElementInfoChoicePrimColAttribute(string elementName, string elementNamespace)
            : base(elementName, elementNamespace, XmlObjectBase.XmlElementType.Element)
        {
        }
    }
}
