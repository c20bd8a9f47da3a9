/*
 * Collection member for primitive values. It fixes the element type to Element and uses the
 * inherited collection reading, writing and count validation.
 */
using Whitespace = IxlaVel.Runtime.Standard16.WhitespaceUtils.WhitespaceRule;
using IntegerXsd = IxlaVel.Runtime.Standard16.Conversions.IntegerXsd;

namespace IxlaVel.Runtime.Standard16
{
    public class ElementInfoAllPrimColAttribute : ElementInfoAllColAttribute
    {
        public ElementInfoAllPrimColAttribute(string elementName, string elementNamespace)
            : base(elementName, elementNamespace, XmlElementType.Element)
        {

        }
    }
}
