/*
 * Serializes a mandatory member of an all group whose value is an XmlObjectBase, read and written
 * through the base class's property reflection. Writing delegates to ElementToXmlCls and turns an
 * empty property into an exception. Reading hands the current child element to the object already
 * held in the property, and reports success only when that object moved past it. Validate then
 * learns whether the element was read, and raises an error for a missing one when asked to throw.
 */
namespace IxlaVel.Runtime.Standard20
{
	using System;
	using System.Xml;
    
    /// <exclude/>
	public class ElementInfoAllUntpdMndAttribute : ElementInfoAllAttribute
    {
		public readonly string NamespaceRestriction;
		public readonly string TargetNamespace;

        public ElementInfoAllUntpdMndAttribute(string elementName, string elementNamespace, string namespaceRestriction, string targetNamespace)
            :base(elementName, elementNamespace)
        {
			NamespaceRestriction = namespaceRestriction;
			TargetNamespace = targetNamespace;
        }

		protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // Convert this item to XML - and throw an exception if there is nothing to write out

			if(false == ElementToXmlCls(context, parentObj, xmlOut, false))
            {
                // ElementToXmlCls returns false only when the property is null, so a null
                // mandatory member stops serialization here instead of leaving the element out.
                throw new LtInvalidParamException("The Property [" + ElementName + "] is mandatory, it may not be null");
            }

            return true;
        }

		protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.XmlElement xmlParent, ref System.Xml.XmlElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
			if(xmlChild != null)
			{

				// The object already stored in the property does the reading; unlike
				// ElementInfoAllUntpdOptAttribute, no temporary Element is created here.
				XmlObjectBase curObj = (XmlObjectBase)InvokePropertyGet(parentObj);

				var curChild = xmlChild;

				// The name "AnyElement" accepts any child; otherwise only the local name must
				// match, with no namespace check.
				if(this.ElementName == "AnyElement" || this.ElementName == xmlChild.LocalName)
				{
					curChild = curObj.FromXml(xmlParent, curChild, context, false);
				}

			    // FromXml returns the next unread child. If it hands back xmlChild itself, nothing
			    // was consumed, so the method returns false and leaves xmlChild where it was.
			    if (object.ReferenceEquals(xmlChild, curChild) == false)
			    {
			        xmlChild = curChild;
			        return true;
			    }
			    return false;
			}

			return false;
        }

		protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
		{
			// If we failed to locate the item on the xml payload but it's an mandatory item - then raise an exception

			if(itemRead == false && throwIfInvalid == true)
            {
                throw new LtValidationException("Failed to find the mandatory element [" + ElementName + "].", null);
            }

			return itemRead;
		}
    }
}
