/*
 * Reads an untyped collection property that forms one alternative of a choice. The collection
 * consumes as many children as it accepts, starting at xmlChild, and hands back the first element
 * it did not consume. The choice is claimed only if that cursor actually moved. For an Element
 * parent the count is then checked with ValidateCount. For any other parent the count must pass
 * IsValidCount, or the method returns false and xmlChild keeps its old position.
 */
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Xml.Linq;

namespace IxlaVel.Runtime.Standard16
{
    [SuppressMessage("Microsoft.Performance", "CA1812", Justification = "Class instantiated via attributes")]
    public class ElementInfoChoiceUntpdColAttribute : ElementInfoChoiceColAttribute
    {
        [Since("2.1.0")]
        public ElementInfoChoiceUntpdColAttribute(string elementName, string elementNamespace)
            : base(elementName, elementNamespace, XmlObjectBase.XmlElementType.Element)
        {
        }

        [Since("1.0.0")]
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            Debug.Assert(this != null);

            XmlCollectionBase collection = (XmlCollectionBase)InvokePropertyGet(parentObj);
            XElement lastResort;
            // The literal name AnyElement lets the collection accept children of any name. Any
            // other name locks the collection to ElementName, using the current child's namespace,
            // or an empty namespace when there is no child.
            if (ElementName == "AnyElement")
            {
                lastResort = collection.FromXml(xmlParent, xmlChild, context, false);
            }
            else
            {
                lastResort = ((ElementCol)(object)collection).FromXmlLockElementName(this.ElementName, xmlChild != null ? xmlChild.Name.NamespaceName : "", xmlParent, xmlChild, context);
            }

            // Getting the same reference back means the collection read nothing, so this
            // alternative is not taken.
            if (!ReferenceEquals(lastResort, xmlChild))
            {
                if (parentClassElementType == XmlObjectBase.XmlElementType.Element)
                {
                    xmlChild = lastResort;
                    collection.ValidateCount(context);
                    return (true);
                }

                // Outside an Element parent, a bad count rejects the alternative. xmlChild is only
                // reassigned after the count passes.
                if (collection.IsValidCount(context))
                {
                    xmlChild = lastResort;
                    return (true);
                }
            }

            return (false);
        }
    }
}
