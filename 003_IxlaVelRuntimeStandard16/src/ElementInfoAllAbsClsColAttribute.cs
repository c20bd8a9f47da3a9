/*
 * When this collection member is marked PseudoElement, the collection read from the parent
 * object's property writes its own attributes to the writer; for any other element type nothing is
 * written here.
 */
namespace IxlaVel.Runtime.Standard16
{
    public class ElementInfoAllAbsClsColAttribute : ElementInfoAllColAttribute
    {
        public ElementInfoAllAbsClsColAttribute(string elementName, string elementNamespace, XmlElementType attributeClassElementType)
            : base(elementName, elementNamespace, attributeClassElementType)
        {
        }

        protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            if (_attributeClassElementType == XmlElementType.PseudoElement)
            {
                // The cast throws InvalidCastException if the property value is not an
                // XmlCollectionBase.
                XmlCollectionBase col = (XmlCollectionBase)this.InvokePropertyGet(parentObj);

                col.AttributesToXml(xmlOut, context);
            }
        }
    }
}
