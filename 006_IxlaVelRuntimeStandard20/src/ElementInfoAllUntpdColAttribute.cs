namespace IxlaVel.Runtime.Standard20
{
	using System.Xml;

	/// <summary>
	/// Used to record attributes for untyped COLLECTIONS
	/// </summary>
	public class ElementInfoAllUntpdColAttribute : ElementInfoAllColAttribute
	{
		public ElementInfoAllUntpdColAttribute(string elementName, string elementNamespace)
			: base(elementName, elementNamespace, XmlObjectBase.XmlElementType.Element)
		{
		}

		// this is identical to the col version with the exception that we lock the this call only reads the correct elements
		protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
		{
			XmlCollectionBase collection = (XmlCollectionBase)InvokePropertyGet(parentObj);
			
			// The name "AnyElement" reads siblings filtered by namespace restriction only. Any
			// other name consumes only siblings with that local name.
			if (ElementName == "AnyElement")
			{
				xmlChild = collection.FromXml(xmlParent, xmlChild, context, false);
			}
			else if (xmlChild != null)
			{
				ElementCol elementCollection = (ElementCol)collection;
				// The namespace passed is the current child's own, so only the local name decides
				// the match.
				xmlChild = elementCollection.FromXmlLockElementName(ElementName, xmlChild.NamespaceURI, xmlParent, xmlChild, context);
			}

			// Always returns false, leaving presence to the collection's count check.
			return false;
		}
	}
}
