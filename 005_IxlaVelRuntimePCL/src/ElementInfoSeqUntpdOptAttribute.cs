/*
 * Binds an optional untyped element in a sequence by creating a fresh Element object and storing
 * it only when it consumes something. Reading always returns true.
 */
using System.Xml;

namespace IxlaVel.Runtime.Standard20
{
    public class ElementInfoSeqUntpdOptAttribute : ElementInfoSeqAttribute
    {
        public string NamespaceRestriction;

        public string TargetNamespace;

        public ElementInfoSeqUntpdOptAttribute (string elementName, string elementNamespace, string namespaceRestriction, string targetNamespace) : base (elementName, elementNamespace)
        {
            NamespaceRestriction = namespaceRestriction;
            TargetNamespace = targetNamespace;
        }

        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            return this.ElementToXmlCls(context, parentObj, xmlOut, false);
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            if (xmlChild != null)
            {
                // The new object's default namespace comes from GetAnyDefaultNamespace, given the
                // namespace restriction, the parent's namespace and the target namespace.
                Element theObject = new Element(ElementName, ElementInfoAttribute.GetAnyDefaultNamespace(this.NamespaceRestriction, parentNamespace, this.TargetNamespace), this.NamespaceRestriction, this.TargetNamespace);
                XmlElement xmlLast = xmlChild;

                // Only AnyElement or an exact local-name match is read; any other element leaves
                // xmlLast on the cursor.
                if (ElementName == "AnyElement" || ElementName == xmlChild.LocalName)
                {
                    xmlLast = theObject.FromXml(xmlParent, xmlChild, context, false);
                }

                // When nothing was consumed, the property is left unset and the cursor unchanged,
                // so an absent element is accepted.
                if (xmlChild != xmlLast)
                {
                    InvokePropertySet(parentObj, theObject, xmlParent);

                    xmlChild = xmlLast;
                }
            }

            return true;
        }
    }
}
