/*
 * Sequence collection attribute. The property getter returns an existing collection object, which
 * is filled in place rather than replaced. Writing checks the count with ValidateCount before
 * ElementToXmlCol emits the items. Reading lets the collection consume as many children as it
 * accepts and moves xmlChild to the first unconsumed one.
 */
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Xml.Linq;

namespace IxlaVel.Runtime.Standard16
{
    [SuppressMessage("Microsoft.Performance", "CA1812", Justification = "Class instantiated via attributes")]
    public class ElementInfoSeqColAttribute : ElementInfoSeqAttribute
    {
        [Since("1.0.0")]
        public ElementInfoSeqColAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType)
            : base(elementName, elementNamespace, attributeClassElementType)
        {
        }

        [Since("1.0.0")]
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            Debug.Assert(this != null);

            ((XmlCollectionBase)InvokePropertyGet(parentObj)).ValidateCount(context);

            return (ElementToXmlCol(context, parentObj, xmlOut));
        }

        [Since("1.0.0")]
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            Debug.Assert(this != null);

            XmlCollectionBase objList = (XmlCollectionBase)InvokePropertyGet(parentObj);

            xmlChild = objList.FromXml(xmlParent, xmlChild, context, false);

            // For an Element parent the count is checked with ValidateCount. For other parents an
            // invalid count returns false, although xmlChild has already moved past whatever the
            // collection read.
            if (parentClassElementType == XmlObjectBase.XmlElementType.Element)
            {
                objList.ValidateCount(context);
            }
            else
            {
                if (!objList.IsValidCount(context))
                    return false;
            }

            return (true);
        }
    }
}
