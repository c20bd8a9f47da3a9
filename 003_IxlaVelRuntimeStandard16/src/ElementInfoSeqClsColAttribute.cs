/*
 * Sequence collection attribute for concrete-class items. Like the abstract-class collection
 * variant, it reuses the collection reading and writing of ElementInfoSeqColAttribute. It adds
 * only the writing of the collection's own XML attributes, and only when the collection is
 * declared as a PseudoElement.
 */
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;

namespace IxlaVel.Runtime.Standard16
{
    [SuppressMessage("Microsoft.Performance", "CA1812", Justification = "Class instantiated via attributes")]
    public class ElementInfoSeqClsColAttribute : ElementInfoSeqColAttribute
    {
        [Since("1.0.0")]
        public ElementInfoSeqClsColAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType)
            : base(elementName, elementNamespace, attributeClassElementType)
        {
        }

        [Since("1.0.0")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "False positive - parameter not exposed externally")]
        protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            Debug.Assert(this != null);

            // For any other declared element type, this method writes nothing.
            if (_attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement)
            {
                ((XmlCollectionBase)InvokePropertyGet(parentObj)).AttributesToXml(xmlOut, context);
            }
        }
    }
}
