namespace IxlaVel.Runtime.Standard20
{
  using System;

  using System.Xml;

  /// <summary>
  /// Represents XML Schema Sequence element
  /// The in-memory property is a constructable, non-nillable, class type
  /// </summary>
  public class ElementInfoSeqClsOptAttribute : ElementInfoSeqAttribute
  {
    /// <summary>
    /// Constructor for the class
    /// </summary>
    /// <param name="elementName">The fully qualified name of the XML Schema element (universal format)</param>
    /// <param name="elementNamespace">The namespace URI of the element, this is usually the target namespace</param>
		/// <param name="attributeClassElementType">An element that represents a named element, or a pseudo attribute, XML Schema type based complex type / simpleContent element</param>
	/// <param name="classType">Type of class that provides an Register method</param>
	public ElementInfoSeqClsOptAttribute( string elementName, string elementNamespace,
			XmlObjectBase.XmlElementType attributeClassElementType, Type classType )
		: base( elementName, elementNamespace, attributeClassElementType, classType )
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
    /// <returns>Unused</returns>
    protected internal override bool ElementToXml( SerializationContext context, 
      XmlObjectBase parentObj, XmlWriter xmlOut )
    {
      // A null optional property writes nothing and is not an error.
      return ElementToXmlCls( context, parentObj, xmlOut, false );
    }

    /// <summary>
    /// Method to deserialize an optional XML Schema sequence class element to it's in-memory 
    /// property representation.
    /// To deserialize the XML if the element is identified, the property class is created, and 'FromXml' is called to deserialize the property. If it fails to validate, the property will be null.
    /// </summary>
    /// <param name="context">SerializationContext object that holds various serialization options and properties</param>
    /// <param name="parentObj">The class that contains the specific attribute to deserialize</param>
    /// <param name="xmlParent">The parent XML element where deserialization starts</param>
    /// <param name="xmlChild">The first child XML element to deserialize the attribute from</param>
    /// <param name="parentNamespace">Unused</param>
    /// <param name="parentClassElementType">Unused</param>
		/// <returns>Flag if deserialzation was successful</returns>
    protected internal override bool ElementFromXml( SerializationContext context, 
			XmlObjectBase parentObj, XmlElement xmlParent, ref XmlElement xmlChild, 
			string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType )
    {
      /* 
       * Class representation of a named schema element
       */
      if( _attributeClassElementType == XmlObjectBase.XmlElementType.Element )
      {
          /* The element exists */
          if( ( xmlChild != null ) && ElementInfoAttribute.DoesElementNameMatch( context, xmlChild, ElementName, ElementNamespace ) )
          {
						/* Create the new class type */
						XmlObjectBase obj = ElementInfoAttribute.CreateClass( _classType, ElementName );

						/* Deserialize it */
						obj.FromXml( xmlChild, XmlObjectHelper.FindFirstSliblingElement( xmlChild.FirstChild ), context );

						/* After deserialization we increment the node by a single element */
						xmlChild = XmlObjectHelper.MoveNextSiblingElement( xmlChild );

						/* Set the instance */
						InvokePropertySet( parentObj, obj, xmlParent );
          } 
      }
      /* 
       * Class representation of a complexcontent element, we must have a xmlChild to do the 
       * deserialization, thus no check for parentClassElementType == Element, as the RootObject)
       */
      else
      {
        /* The element exists */
        if( ( xmlChild != null ) )
        {
					/* Create the new class type */
					XmlObjectBase obj = ElementInfoAttribute.CreateClass( _classType, ElementName );

					// Content classes read from the parent's children, so they may consume several
					// elements.
					XmlElement xmlChildProcessed = obj.FromXml( xmlParent, xmlChild, context );

					/* Set the instance */
					if( xmlChild != xmlChildProcessed )
					{
						// The new instance is attached only if it consumed something, so the
						// property stays null when the content is absent.
						InvokePropertySet( parentObj, obj, xmlParent );
					}

          // An unchanged cursor leaves the element for the next property.
          xmlChild = xmlChildProcessed;
        }
      }

      // Optional, so the result is always true whether or not the element was found.
      return true;
    }

		/// <summary>
		/// Method to serialize an in-memory XML Schema class optional property that represents a complexContent / simpleContent 
		/// element, to it's XML Schema element representation.
		/// In addition to 'Serialize', for simpleContent we also need to emit the any attribute information that is stored in XmlNodePseudoElement.
		/// </summary>
		/// <param name="context">SerializationContext object that holds various serialization options and properties</param>
		/// <param name="parentObj">The class that contains the specific attribute to serialize</param>
		/// <param name="xmlOut">Xml writer object to write the serialization theoutput too</param>
		protected internal override void PseudoChildAttributeToXml( SerializationContext context,
			XmlObjectBase parentObj, XmlWriter xmlOut )
		{
			// Named elements carry their own attributes inside their own element, so only pseudo
			// elements write here.
			if( _attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement )
			{
				XmlObjectBase val = (XmlObjectBase)InvokePropertyGet( parentObj );

				if( val != null )
				{
					val.AttributesToXml( xmlOut, context );
				}
			}
		}
   }
}
