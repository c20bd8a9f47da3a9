namespace IxlaVel.Runtime.Standard20
{
	using System;
	using System.Xml;

	/// <summary>
	/// Represents XML Schema Choice option element
	/// The in-memory property is a constructable, non-nillable, abstract type
	/// </summary>
	public class ElementInfoChoiceAbsClsOptAttribute : ElementInfoChoiceAttribute
	{
		/// <summary>
		/// Constructor for the class
		/// </summary>
		/// <param name="elementName">The fully qualified name of the XML Schema element (universal format)</param>
		/// <param name="elementNamespace">The namespace URI of the element, this is usually the target namespace</param>
		/// <param name="attributeClassElementType">Reserved for future use, generally set to XmlObjectBase.XmlElementType.Element </param>
		/// <param name="classFactoryType">Specifies what class contains the static class factory method to create the appropriate runtime type</param>
		/// <param name="createObjectMethod">Specifies the name of the static class factory method to create the appropriate runtime type</param>
		public ElementInfoChoiceAbsClsOptAttribute(string elementName, string elementNamespace,
			XmlObjectBase.XmlElementType attributeClassElementType,
			Type classFactoryType, string createObjectMethod)
			: base( elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod )
		{
		}

		/// <summary>
		/// Method to serialize an in-memory XML Schema class option property, to it's XML Schema element representation.
		/// To add the property as an element, it can not be null, the element start and elements are written out,
		/// the property is then serialized (including child elements) and then the element end is written.
		/// </summary>
		/// <param name="context">SerializationContext object that holds various serialization options and properties</param>
		/// <param name="parentObj">The class that contains the specific attribute to serialize</param>
		/// <param name="xmlOut">Xml writer object to write the serialization theoutput too</param>
		protected internal override bool ElementToXml( SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut )
		{
			// The final false argument is passed the same way by every class option here; its
			// meaning lies in ElementToXmlCls, not in this file.
			return ElementToXmlCls( context, parentObj, xmlOut, false );
		}


		/// <summary>
		/// Method to deserialize an XML Schema class option element to it's in-memory property representation.
		/// To deserialize the XML if the element is identified, the property class of the correct type is created,
		/// and 'FromXml' is called to deserialize the property. If it fails to validate, the property will be null.
		/// </summary>
		/// <param name="context">SerializationContext object that holds various serialization options and properties</param>
		/// <param name="parentObj">The class that contains the specific attribute to deserialize</param>
		/// <param name="xmlParent">The parent XML element where deserialization starts</param>
		/// <param name="xmlChild">The first child XML element to deserialize the attribute from</param>
		/// <param name="parentNamespace">Unused</param>
		/// <param name="parentClassElementType">Unused</param>
		/// <returns>A flag indicating if deserialization was successful </returns>
		protected internal override bool ElementFromXml( SerializationContext context, XmlObjectBase parentObj,
			XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace,
			XmlObjectBase.XmlElementType parentClassElementType )
		{
			/* For static analysis purposes, this would never happen, but we may as well check */
			if( xmlChild != null )
			{
				/* Check to see if the element name matches the choice option */
				if( ElementInfoAttribute.DoesElementNameMatch( context, xmlChild, ElementName, ElementNamespace ) )
				{
					// The factory receives the element and the context, so it can pick a concrete
					// type from the element itself; a null result means no type fits and the
					// option is not taken.
					XmlObjectBase obj = ( XmlObjectBase )_createObjectMethodInfo.Invoke( null, new object[] {xmlChild, context} );

					// The property is set before the null check, so a choice option that fails to
					// resolve a type leaves the property cleared to null.
					InvokePropertySet( parentObj, obj, xmlParent );

					/* If we have a correct type object, and it successfully deserializes, increment XmlNode(s) and return true */
					if( obj != null )
					{
						// The element itself is the new parent, and its first child element is the
						// start point, so the object reads its own content and not its siblings.
						obj.FromXml( xmlChild, XmlObjectHelper.FindFirstSliblingElement( xmlChild.FirstChild ), context );
						// Only one element is consumed per option; moving the cursor tells the
						// caller which element comes next.
						xmlChild = XmlObjectHelper.MoveNextSiblingElement( xmlChild );
						return true;
					}
				}
			}

			/* Addtional branches not used, contain no xml child or did not match. Do not return another choice option 
			 * didn't match or was null, return false */
			return false;
		}

		


	}
}
