namespace IxlaVel.Runtime.Standard20
{
	using System;

	using System.Xml;

  /// <summary>
  /// Represents XML Schema Sequence element
  /// The in-memory property is a constructable, non-nillable, abstract class type
  /// </summary>
  public class ElementInfoSeqAbsClsOptAttribute : ElementInfoSeqAttribute 
  {
    /// <summary>
    /// Constructor for the class
    /// </summary>
    /// <param name="elementName">The fully qualified name of the XML Schema element (universal format)</param>
    /// <param name="elementNamespace">The namespace URI of the element, this is usually the target namespace</param>
		/// <param name="attributeClassElementType">Reserved for future use, generally set to XmlObjectBase.XmlElementType.Element </param>
		/// <param name="classFactoryType">Specifies what class contains the static class factory method to create the appropriate runtime type</param>
		/// <param name="createObjectMethod">Specifies the name of the static class factory method to create the appropriate runtime type</param>
		public ElementInfoSeqAbsClsOptAttribute( string elementName, string elementNamespace,
			XmlObjectBase.XmlElementType attributeClassElementType,
			Type classFactoryType, string createObjectMethod )
			: base( elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod )
	{
	}

	/// <summary>
	/// Method to serialize an in-memory XML Schema class optional property, to it's XML Schema element representation.
	/// To add the property as an element, it can not be null, the element start and elements are written out,
	/// the property is then serialized (including child elements) and then the element end is written.
	/// </summary>
	/// <param name="context">SerializationContext object that holds various serialization options and properties</param>
	/// <param name="parentObj">The class that contains the specific attribute to serialize</param>
	/// <param name="xmlOut">Xml writer object to write the serialization theoutput too</param>
	protected internal override bool ElementToXml( SerializationContext context, 
			XmlObjectBase parentObj, XmlWriter xmlOut )
	{
			// A null optional property writes nothing.
			return ElementToXmlCls( context, parentObj, xmlOut, false );
	}
		
    /// <summary>
		/// Method to deserialize an XML Schema class element option to it's in-memory representation.
		/// This element handles all named elements
		/// To deserialize the XML if the element is identified, the property class of the correct type is created,
		/// and 'FromXml' is called to deserialize the element. If it fails to validate, the property will be null.
		/// </summary>
		/// <param name="context">SerializationContext object that holds various serialization options and properties</param>
		/// <param name="parentObj">The class that contains the specific attribute to deserialize</param>
		/// <param name="xmlParent">The parent XML element where deserialization starts</param>
		/// <param name="xmlChild">The first child XML element to deserialize the attribute from</param>
		/// <param name="parentNamespace">Unused</param>
		/// <param name="parentClassElementType">Unused</param>
		/// <returns>A flag indicating if deserialization was successful</returns>
		protected internal override bool ElementFromXml( SerializationContext context, XmlObjectBase parentObj,
			XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace,
			XmlObjectBase.XmlElementType parentClassElementType )
		{
      /* The element exists */
      if( (xmlChild != null) && ElementInfoAttribute.DoesElementNameMatch( context, xmlChild, ElementName, ElementNamespace ))
      {
        // A null result leaves both the cursor and the property unchanged, and the method still
        // succeeds.
        XmlObjectBase obj = ( XmlObjectBase ) _createObjectMethodInfo.Invoke( null, new object[]{xmlChild, context} );

        /* We know the element exists, we also know the returned method (if non-null) is a valid match.
				 * null also implies that the property is valid */
        if( obj != null )
        {
          /* Deserialize it */
          obj.FromXml( xmlChild, XmlObjectHelper.FindFirstSliblingElement( xmlChild.FirstChild ), context );

					// The object is set only after FromXml completes.
					InvokePropertySet( parentObj, obj, xmlParent );

          /* After deserialization we increment the node by a single element */
          xmlChild = XmlObjectHelper.MoveNextSiblingElement( xmlChild );
        }
      }

      // Always true: this element is optional.
      return true;
    }





  }
}
