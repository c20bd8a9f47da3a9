using System.Xml.Linq;

namespace IxlaVel.Runtime.Standard16
{
    /// <summary>
    /// Repeated untyped element. A member named "AnyElement" takes any element that the
    /// collection's namespace restriction allows, while other members match by name.
    /// </summary>
    public class ElementInfoAllUntpdColAttribute : ElementInfoAllColAttribute
    {
        public ElementInfoAllUntpdColAttribute(string elementName, string elementNamespace)
            : base(elementName, elementNamespace, XmlObjectBase.XmlElementType.Element)
        {
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlElementType parentClassElementType)
        {
            XmlCollectionBase col;
            col = (XmlCollectionBase)InvokePropertyGet(parentObj);
            //if this is an element named anyelement, then this element was created
            //dynamically to give access to elements not specified in the xsd, therefore
            //ignore the element name and read any element
            if (ElementName == "AnyElement")
            {
                xmlChild = col.FromXml(xmlParent, xmlChild, context, false);
            }
            else if (xmlChild != null)
            {
                //select elements based on the name, any namespace
                xmlChild = ((ElementCol)col).FromXmlLockElementName(ElementName, xmlChild.Name.NamespaceName, xmlParent, xmlChild, context);
            }

            //sets are never nil
            return false;
        }
    }
}
