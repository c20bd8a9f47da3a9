/*
 * Binds a mandatory untyped element in a sequence to the object already returned by the parent's
 * property getter. Writing throws when ElementToXmlCls writes nothing. Reading requires a cursor.
 * It fails, by exception or by returning false under a pseudo parent, when nothing is consumed.
 */
using System.Xml;

namespace IxlaVel.Runtime.Standard20
{
    public class ElementInfoSeqUntpdMndAttribute : ElementInfoSeqAttribute
    {
        public string NamespaceRestriction;

        public string TargetNamespace;

        public ElementInfoSeqUntpdMndAttribute (string elementName, string elementNamespace, string namespaceRestriction, string targetNamespace) : base (elementName, elementNamespace)
        {
            NamespaceRestriction = namespaceRestriction;
            TargetNamespace = targetNamespace;
        }

        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            if (!this.ElementToXmlCls(context, parentObj, xmlOut, false))
            {
                throw new LtInvalidParamException("The Property [" + ElementName + "] is mandatory, it may not be null");
            }

            return true;
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            // A null cursor throws even under a pseudo parent, unlike the no-consumption case
            // below.
            if (xmlChild == null)
            {
                throw new LtValidationException("Failed to find the required child element [" + ElementName + "].", xmlParent.GetXPath());
            }
            else
            {
                XmlObjectBase theObject = (XmlObjectBase)InvokePropertyGet(parentObj);
                XmlElement xmlLast = xmlChild;

                // Content is read only for the name AnyElement or an exact local-name match;
                // otherwise xmlLast stays equal to the cursor and counts as nothing consumed.
                // Example: ElementName Foo with a Bar child leaves the cursor on Bar and fails.
                if (ElementName == "AnyElement" || ElementName == xmlChild.LocalName)
                {
                    xmlLast = theObject.FromXml(xmlParent, xmlChild, context, false);
                }

                if (parentClassElementType == XmlObjectBase.XmlElementType.Element)
                {
                    if(xmlChild == xmlLast)
                    {
                        throw new LtValidationException("Failed to find the required element from namespace [" + ElementNamespace + "].", xmlParent.GetXPath());
                    }
                }
                else if (xmlChild == xmlLast)
                {
                    return false;
                }

                // On success the cursor moves to the element after the last one consumed.
                xmlChild = xmlLast;
            }

            return true;
        }
    }
}
