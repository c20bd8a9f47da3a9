/*
 * Collection of enum values in a sequence, always declared as a plain Element. All reading and
 * writing come from ElementInfoSeqColAttribute.
 */
using System.Diagnostics.CodeAnalysis;

namespace IxlaVel.Runtime.Standard16
{
    [SuppressMessage("Microsoft.Performance", "CA1812", Justification = "Class instantiated via attributes")]
    public class ElementInfoSeqEnumColAttribute : ElementInfoSeqColAttribute
    {
        [Since("1.0.0")]
        public ElementInfoSeqEnumColAttribute(string elementName, string elementNamespace)
            : base(elementName, elementNamespace, XmlObjectBase.XmlElementType.Element)
        {
        }
    }
}
