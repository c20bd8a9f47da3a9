/*
 * Declares an enum collection in a sequence, always as a real element, adding no other behavior.
 */
namespace IxlaVel.Runtime.PCL
{
    public class ElementInfoSeqEnumColAttribute : ElementInfoSeqColAttribute
    {
        public ElementInfoSeqEnumColAttribute (string elementName, string elementNamespace) : base (elementName, elementNamespace, XmlObjectBase.XmlElementType.Element)
        {
        }
    }
}
