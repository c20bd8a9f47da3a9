namespace IxlaVel.Runtime.Standard20
{
	using System.Xml;	
    
    /// <exclude/>
	public class ElementInfoAllUntpdOptAttribute : ElementInfoAllAttribute
    {
		public readonly string NamespaceRestriction;
		public readonly string TargetNamespace;

        public ElementInfoAllUntpdOptAttribute(string elementName, string elementNamespace, string namespaceRestriction, string targetNamespace)
            :base(elementName, elementNamespace)
        {
			NamespaceRestriction = namespaceRestriction;
			TargetNamespace = targetNamespace;
        }

		protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            return ElementToXmlCls(context, parentObj, xmlOut, false);
        }

		protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.XmlElement xmlParent, ref System.Xml.XmlElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
			if(xmlChild != null)
			{
				var curChild = xmlChild;

				// Unfortunately, we don't know the target type here - so we have to create a temp object to hold the results

				Element curObj = new Element(this.ElementName, ElementInfoAttribute.GetAnyDefaultNamespace(this.NamespaceRestriction, parentNamespace, this.TargetNamespace), this.NamespaceRestriction, this.TargetNamespace);

				// We need to assign the temp element to the parent object member, in case there are attributes which also need to be read

				this.InvokePropertySet(parentObj, curObj, xmlParent);

                // It's either considered an error if it's set to a mandatory element name, but doesn't match the found element, or if it's set 
                // to AnyElement, but contains attributes or sub-elements

				if(this.ElementName == "AnyElement" || this.ElementName == xmlChild.LocalName)
				{
					curChild = curObj.FromXml(xmlParent, curChild, context, false);
				}

				// if we didn't read anything - then assign it back to null otherwise let anyone else process it

				if(object.ReferenceEquals(xmlChild, curChild))
				{
					this.InvokePropertySet(parentObj, null, xmlParent);
				}
				else
				{
					xmlChild = curChild;
				}

				// Returns true whenever a child exists, even if nothing was read, unlike the
				// mandatory variant, which reports only real progress.
				return true;
			}

			return false;
        }

		/// <summary>
		/// Optional wildcards never fail validation, whether or not the item was read.
		/// </summary>
		protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
		{
			// Do nothing with this element

			return true;
		}
    }
}
