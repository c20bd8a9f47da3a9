/*
 * Sequence collection attribute for abstract-class items. Reading and writing of the items come
 * from ElementInfoSeqColAttribute. This class adds only the writing of the collection's own XML
 * attributes, and does so only when the collection is declared as a PseudoElement.
 */
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;

namespace IxlaVel.Runtime.Standard16
{
    [SuppressMessage("Microsoft.Performance", "CA1812", Justification = "Class instantiated via attributes")]
    public class ElementInfoSeqAbsClsColAttribute : ElementInfoSeqColAttribute
    {
        [Since("1.0.0")]
        public ElementInfoSeqAbsClsColAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType)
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
