/*
 * Marks a choice member held as a collection of abstract class items. It reuses the collection
 * read and write of ElementInfoChoiceColAttribute and adds only the output of a pseudo element's
 * attributes.
 */
using System.Xml;

namespace IxlaVel.Runtime.Standard20
{
    /// <exclude/>
    public class ElementInfoChoiceAbsClsColAttribute : ElementInfoChoiceColAttribute
    {
        public ElementInfoChoiceAbsClsColAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType)
            : base(elementName, elementNamespace, attributeClassElementType)
        {
        }

        protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // only useful on a pseudo child element

            if (_attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement)
            {
                // A pseudo element has no tag of its own, so its attributes are written through
                // the collection onto the writer's current element.
                var tempColl = (XmlCollectionBase)InvokePropertyGet(parentObj);

                tempColl.AttributesToXml(xmlOut, context);
            }
        }
    }
}
