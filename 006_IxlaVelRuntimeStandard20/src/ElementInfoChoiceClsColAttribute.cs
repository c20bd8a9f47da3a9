/*
 * Marks a choice member held as a collection of class items. Reading and writing come from
 * ElementInfoChoiceColAttribute, and this class only overrides how attributes are written for the
 * pseudo element case.
 */
namespace IxlaVel.Runtime.Standard20
{
	using System.Xml;
    
    /// <exclude/>
	public class ElementInfoChoiceClsColAttribute : ElementInfoChoiceColAttribute
    {
        public ElementInfoChoiceClsColAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType)
            :base(elementName, elementNamespace, attributeClassElementType)
        {
        }

		protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // only useful on a pseudo child element

            if (_attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement)
            {
                // Only a pseudo element needs this, because its attributes live on the collection
                // rather than on a wrapping element of its own.
                var tempColl = (XmlCollectionBase)InvokePropertyGet(parentObj);

                tempColl.AttributesToXml(xmlOut, context);
            }
        }
    }
}
