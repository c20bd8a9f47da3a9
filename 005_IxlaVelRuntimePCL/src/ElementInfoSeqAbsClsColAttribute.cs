using System.Xml;

namespace IxlaVel.Runtime.PCL
{
    /// <summary>
    /// Represents an element that is a sequence child of a class that can be polymorphed (element type).
    /// </summary>
    public class ElementInfoSeqAbsClsColAttribute : ElementInfoSeqColAttribute
    {
        /// <summary>
        /// Constructor for the <see cref="ElementInfoSeqAbsClsColAttribute"/> object.
        /// </summary>
        public ElementInfoSeqAbsClsColAttribute (string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType) : base (elementName, elementNamespace, attributeClassElementType)
        {
        }

        // method to persist the pseudo child attribute
        protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // The collection is cast and used without a null check, so the property must always
            // return a collection instance.
            if (_attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement)
            {
                XmlCollectionBase childObject = (XmlCollectionBase)InvokePropertyGet(parentObj);
                childObject.AttributesToXml(xmlOut, context);
            }
        }
    }
}
