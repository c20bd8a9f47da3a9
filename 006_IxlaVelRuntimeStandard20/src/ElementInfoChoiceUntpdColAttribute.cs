using System.Xml;

namespace IxlaVel.Runtime.Standard20
{
	/// <summary>
	/// A choice option holding a collection of untyped elements, named or wildcard; it is always
	/// built with the Element kind.
	/// </summary>
	public class ElementInfoChoiceUntpdColAttribute : ElementInfoChoiceColAttribute
	{
		/// <summary>
		/// Constructor for the class
		/// </summary>
		/// <param name="elementName">The fully qualified name of the XML Schema element (universal format)</param>
		/// <param name="elementNamespace">The namespace URI of the element, this is usually the target namespace</param>
		public ElementInfoChoiceUntpdColAttribute(string elementName, string elementNamespace)
			: base(elementName, elementNamespace, XmlObjectBase.XmlElementType.Element)
		{
		}

		/// <summary>
		/// Method to deserialize an XML Schema class 'any' element to it's in-memory property representation.
		/// The element can deserialize any element name, unqualified elements (no namespace) and element 
		/// namespace values.
		/// </summary>
		/// <param name="context">SerializationContext object that holds various serialization options and properties</param>
		/// <param name="parentObj">The class that contains the specific attribute to deserialize</param>
		/// <param name="xmlParent">The parent XML element where deserialization starts</param>
		/// <param name="xmlChild">The first child XML element to deserialize the attribute from</param>
		/// <param name="parentNamespace">Unused</param>
		/// <param name="parentClassElementType">Specify whether or not the element exists in the context of being a XML Schema element or XML Schema class</param>
		/// <returns>Flag if deserialization was successful or not</returns>
		protected internal override bool ElementFromXml( SerializationContext context, XmlObjectBase parentObj,
			XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace,
			XmlObjectBase.XmlElementType parentClassElementType )
		{
			// The collection must already exist on the parent; a null property would fail at the
			// first member access below.
			XmlCollectionBase col = (XmlCollectionBase)InvokePropertyGet( parentObj );

			XmlElement xmlChildProcessed;

			// The name "AnyElement" marks a wildcard, so any element may be taken; every other
			// name is locked to that name within the namespace of the current child.
			if (ElementName == "AnyElement")
				xmlChildProcessed = col.FromXml( xmlParent, xmlChild, context );
			else
			{
				// The cast assumes a named option's property is an ElementCol; any other
				// collection type throws InvalidCastException.
				xmlChildProcessed = ((ElementCol) col).FromXmlLockElementName( ElementName, xmlChild != null ? xmlChild.NamespaceURI : "",
					xmlParent, xmlChild, context );
			}

			/* Validate the rest of the content */
			if( xmlChildProcessed != xmlChild )
			{
				// An unchanged cursor means no element was taken, so the option fails whatever the
				// parent kind.
				if( parentClassElementType == XmlObjectBase.XmlElementType.Element )
				{
					// Inside an element parent the count is enforced by ValidateCount, which may
					// throw; inside a class parent a bad count only rejects the option.
					xmlChild = xmlChildProcessed;
					col.ValidateCount( context );
					return true;
				}
				else if( col.IsValidCount( context ) )
				{
					xmlChild = xmlChildProcessed;
					return true;
				}
			}

			// The cursor is left where it was so the next choice option can try the same element.
			return false;
		}

	}
}
