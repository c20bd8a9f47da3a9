/*
 * Base description for collection-valued children: reading and writing are delegated to the
 * XmlCollectionBase held in the parent's property, and the collection's occurrence count check
 * serves as the validation rule.
 */
namespace IxlaVel.Runtime.Standard20
{
	using System;
	using System.Xml;

	/// <summary>
	/// Used to record attributes for COLLECTIONS (ie implemented with CollectionBase)
	/// </summary>
	public class ElementInfoAllColAttribute : ElementInfoAllAttribute
	{
		public ElementInfoAllColAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType)
			: base(elementName, elementNamespace, attributeClassElementType)
		{
		}

		protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			XmlCollectionBase collection = (XmlCollectionBase)InvokePropertyGet(parentObj);
			// The count is checked before anything of the collection is written, so an
			// out-of-range collection throws instead of producing partial output.
			collection.ValidateCount(context);

			return ElementToXmlCol(context, parentObj, xmlOut);
		}

		protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
		{
			XmlCollectionBase collection = (XmlCollectionBase)InvokePropertyGet(parentObj);
			xmlChild = collection.FromXml(xmlParent, xmlChild, context, false);

			// Always false: the collection advances xmlChild itself, and whether enough items were
			// read is judged by Validate through ValidateCount rather than by itemRead.
			return false;
		}

		protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
		{
			XmlCollectionBase collection = (XmlCollectionBase)InvokePropertyGet(parentObj);
			try
			{
				collection.ValidateCount(context);
			}
			catch(Exception e)
			{
				if (throwIfInvalid)
					throw e;
				else
					return false;
			}

			return true;
		}
	}
}
