namespace IxlaVel.Runtime.Standard20
{
	using System;

	using System.Xml;


	/// <summary>
	/// Represents XML Schema Sequence element
	/// The in-memory property is a constructable, non-nillable, abstract class type
	/// </summary>
	public class ElementInfoSeqAbsClsMndAttribute : ElementInfoSeqAttribute
	{
		/// <summary>
		/// Constructor for the class
		/// </summary>
		/// <param name="elementName">The fully qualified name of the XML Schema element (universal format)</param>
		/// <param name="elementNamespace">The namespace URI of the element, this is usually the target namespace</param>
		/// <param name="attributeClassElementType">Reserved for future use, generally set to XmlObjectBase.XmlElementType.Element </param>
		/// <param name="classFactoryType">Specifies what class contains the static class factory method to create the appropriate runtime type</param>
		/// <param name="createObjectMethod">Specifies the name of the static class factory method to create the appropriate runtime type</param>
		public ElementInfoSeqAbsClsMndAttribute( string elementName, string elementNamespace,
			XmlObjectBase.XmlElementType attributeClassElementType,
			Type classFactoryType, string createObjectMethod )
			: base( elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod )
		{
		}

		/// <summary>
		/// Method to serialize an in-memory XML Schema class mandatory property, to it's XML Schema element representation.
		/// To add the property as an element, it can not be null, the element start and elements are written out,
		/// the property is then serialized (including child elements) and then the element end is written.
		/// </summary>
		/// <param name="context">SerializationContext object that holds various serialization options and properties</param>
		/// <param name="parentObj">The class that contains the specific attribute to serialize</param>
		/// <param name="xmlOut">Xml writer object to write the serialization theoutput too</param>
		/// <returns>Flag indicating if serialization was successful or not</returns>
		protected internal override bool ElementToXml( SerializationContext context, 
			XmlObjectBase parentObj, XmlWriter xmlOut )
		{
			// A false result means a null property, which a mandatory element cannot have.
			if( !ElementToXmlCls( context, parentObj, xmlOut, false ) )
			{
				throw new LtInvalidParamException( "The Property [" + ElementName + "] is mandatory, it may not be null" );
			}

			// Returns true whenever the method does not throw.
			return true;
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
		/// <param name="parentClassElementType">Specify whether or not the element exists in the context of being a XML Schema element or XML Schema class</param>
		/// <returns>A flag indicating if deserialization was successful</returns>
		protected internal override bool ElementFromXml( SerializationContext context, XmlObjectBase parentObj,
			XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace,
			XmlObjectBase.XmlElementType parentClassElementType )
		{
			// Inside an element parent, a missing element or an unresolved type throws; inside a
			// class parent both return false.
			if( parentClassElementType == XmlObjectBase.XmlElementType.Element )
			{
				/* The element must exist */
				if( (xmlChild == null) || !ElementInfoAttribute.DoesElementNameMatch( context, xmlChild, ElementName, ElementNamespace ) )
					throw new LtValidationException(
						"Failed to find a suitable substitution element for [" + ElementName + "].", xmlParent.GetXPath() );

				// The factory picks the concrete type from the element; null means no substitute
				// type fits.
				XmlObjectBase obj = ( XmlObjectBase )_createObjectMethodInfo.Invoke( null, new object[] {xmlChild, context} );

				/* We can't find the correct element type - throw invalid property */
				if( obj == null )
					throw new LtValidationException(
						"Failed to find a suitable substitution element for [" + ElementName + "].", xmlParent.GetXPath() );

				/* Deserialize it */
				obj.FromXml( xmlChild, XmlObjectHelper.FindFirstSliblingElement( xmlChild.FirstChild ), context );

				// The property is set only after FromXml returns, so a read that throws leaves the
				// old value.
				InvokePropertySet( parentObj, obj, xmlParent );

				/* After deserialization we increment the node by a single element */
				xmlChild = XmlObjectHelper.MoveNextSiblingElement( xmlChild );
			}
			else
			{
				/* The element must exist */
				if( (xmlChild == null) || !ElementInfoAttribute.DoesElementNameMatch( context, xmlChild, ElementName, ElementNamespace ) )
					return false;

				// Same factory call as above, but a failure here returns false instead of
				// throwing.
				XmlObjectBase obj = ( XmlObjectBase )_createObjectMethodInfo.Invoke( null, new object[] {xmlChild, context} );

				/* We can't find the correct element type - return false */
				if( obj == null )
					return false;

				/* Deserialize it */
				obj.FromXml( xmlChild, XmlObjectHelper.FindFirstSliblingElement( xmlChild.FirstChild ), context );

				// The property is set after reading, so it is never given a half-read object on
				// success paths.
				InvokePropertySet( parentObj, obj, xmlParent );

				/* After deserialization we increment the node by a single element */
				xmlChild = XmlObjectHelper.MoveNextSiblingElement( xmlChild );
			}

			// Reached only after one element has been read and the cursor moved on.
			return true;
		}




	}
}
