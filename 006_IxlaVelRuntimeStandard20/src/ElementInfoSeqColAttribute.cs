namespace IxlaVel.Runtime.Standard20
{
	using System.Xml;

	/// <summary>
	/// Represents XML Schema Sequence that represents a Collection(of T)
	/// </summary>
	public class ElementInfoSeqColAttribute : ElementInfoSeqAttribute
	{
		/// <summary>
		/// Constructor for the class
		/// </summary>
		/// <param name="elementName">The fully qualified name of the XML Schema element (universal format)</param>
		/// <param name="elementNamespace">The namespace URI of the element, this is usually the target namespace</param>
		/// <param name="attributeClassElementType">An element that represents a named element, XML Schema type based element</param>
		public ElementInfoSeqColAttribute(string elementName, string elementNamespace,
			XmlObjectBase.XmlElementType attributeClassElementType)
			: base( elementName, elementNamespace, attributeClassElementType )
		{
		}

		/// <summary>
		/// Method to serialize an in-memory XML Schema collection property, to it's XML Schema element representation.
		/// To add the collection as an element, the collection is validated to check the item count does not exceed the limit
		/// If there are any items in the collection, a serialization context, the element start and elements are written out,
		/// the collection is then serialized all all elements and then the element end is written.
		/// </summary>
		/// <param name="context">SerializationContext object that holds various serialization options and properties</param>
		/// <param name="parentObj">The class that contains the specific attribute to serialize</param>
		/// <param name="xmlOut">Xml writer object to write the serialization theoutput too</param>
		/// <returns>A flag indicating if serialization was succcesful</returns>
		protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			// The count is checked before any output is written, so a collection that breaks its
			// bounds fails before a partial write.
			XmlCollectionBase col = (XmlCollectionBase)InvokePropertyGet( parentObj );
			col.ValidateCount( context );
			// Writing each item is left to ElementToXmlCol; this method only adds the count check.
			return ElementToXmlCol( context, parentObj, xmlOut );
		}

		/// <summary>
		/// Method to deserialize an XML Schema sequence element that represents a collection of T, to it's in-memory property 
		/// representation.
		/// To deserialize the XML if the element is identified, the collection object is passed in, and the objects from
		/// XML are deserialized into the collection. If it fails to validate, the object will be null.
		/// </summary>
		/// <param name="context">SerializationContext object that holds various serialization options and properties</param>
		/// <param name="parentObj">The class that contains the specific attribute to deserialize</param>
		/// <param name="xmlParent">The parent XML element where deserialization starts</param>
		/// <param name="xmlChild">The first child XML element to deserialize the attribute from</param>
		/// <param name="parentNamespace">Unused</param>
		/// <param name="parentClassElementType">Specify whether or not the element exists in the context of being a XML Schema element or XML Schema class.
		/// Deserialization code will behave in different ways depending on this. Allows sharing of classes that contain element members</param>
		/// <returns>Flag if deserialzation was successful</returns>
		protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj,
			XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace,
			XmlObjectBase.XmlElementType parentClassElementType)
		{
			// The collection already on the parent is filled in place; it is never created here,
			// so it must not be null.
			XmlCollectionBase col = (XmlCollectionBase)InvokePropertyGet( parentObj );
			// The cursor always moves to whatever the collection consumed, even when the count
			// check below fails.
			xmlChild = col.FromXml( xmlParent, xmlChild, context );

			// Inside an element parent a bad count throws through ValidateCount; inside a class
			// parent it only returns false, so other content can still be tried.
			if( parentClassElementType == XmlObjectBase.XmlElementType.Element )
				col.ValidateCount( context );
			else
				return col.IsValidCount( context );

			// An empty collection still counts as a success when its count is valid.
			return true;
		}
	}
}
