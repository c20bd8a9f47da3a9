namespace IxlaVel.Runtime.Standard20
{
	using System;
  using System.Xml;


	/// <summary>
	/// Represents XML Schema Sequence element
	/// The in-memory property is an enumeration
	/// </summary>
	public class ElementInfoSeqEnumMndAttribute : ElementInfoSeqAttribute 
	{

		/// <summary>
		/// Constructor for the class
		/// </summary>
		/// <param name="elementName">The fully qualified name of the XML Schema element (universal format)</param>
		/// <param name="elementNamespace">The namespace URI of the element, this is usually the target namespace</param>
		/// <param name="isNilProperty">Name of a static in-memory XML Schema class property used to test if the XSI:nil has been set to true</param>
		/// <param name="enumClass">Type of class that contains the enumeration methods</param>
		/// <param name="fromStringMethod">Name of a static in-memory XML Schema class method used to convert from a string value to an Enum value</param>
		/// <param name="toStringMethod">Name of a static in-memory XML Schema class method used to convert from an Enum value to a string value</param>
		/// <param name="defaultValue">Specifies the default value of the enum element</param>
		public ElementInfoSeqEnumMndAttribute( string elementName, string elementNamespace,
			string isNilProperty,
			Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue )
			: base( elementName, elementNamespace, null, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue )
		{
		}


		/// <summary>
		/// Method to serialize an in-memory XML Schema class mandatory enumeration, to it's XML Schema element representation.
		/// To add the property as an element, it can not be null, the element is created,
		/// 'ToString' is called to serialize the current value of the enumeration and then the element end is written.
		/// </summary>
		/// <param name="context">SerializationContext object that holds various serialization options and properties</param>
		/// <param name="parentObj">The class that contains the specific attribute to serialize</param>
		/// <param name="xmlOut">Xml writer object to write the serialization theoutput too</param>
		/// <returns>Flag indicating if serialization was succesful</returns>
		protected internal override bool ElementToXml( SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut )
		{
			// A false result means no value to write, which a mandatory enumeration cannot allow.
			if( !ElementToXmlEnum( context,  parentObj, xmlOut ) )
			{
				throw new LtInvalidParamException( "The Property [" + ElementName + "] is mandatory, it may not be null" );
			}

			// Returns true whenever the method does not throw.
			return true;
		}




		/// <summary>
		/// Method to deserialize a mandatory XML Schema class enumeration element to it's in-memory property representation.
		/// To deserialize the XML, the element is identified, and the in-memory enumeration value is set by calling 'FromString'.
		/// </summary>
		/// <param name="context">SerializationContext object that holds various serialization options and properties</param>
		/// <param name="parentObj">The class that contains the specific attribute to deserialize</param>
		/// <param name="xmlParent">The parent XML element where deserialization starts</param>
		/// <param name="xmlChild">The first child XML element to deserialize the attribute from</param>
		/// <param name="parentNamespace">Unused</param>
		/// <param name="parentClassElementType">Specify whether or not the element exists in the context of being a XML Schema element or XML Schema class.
		/// Deserialization code will behave in different ways depending on this. Allows sharing of classes that contain element members</param>
		/// <returns>Flag if deserialzation was successful</returns>
		protected internal override bool ElementFromXml( SerializationContext context, XmlObjectBase parentObj,
			XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace,
			XmlObjectBase.XmlElementType parentClassElementType )
		{
			// An element parent reports a missing element and throws unless a handler ignores it;
			// a class parent just returns false.
			if( parentClassElementType == XmlObjectBase.XmlElementType.Element )
			{
				// Each pass returns, throws or moves one element on.
				while( ( xmlChild == null ) || !ElementInfoAttribute.DoesElementNameMatch( context, xmlChild, ElementName, ElementNamespace ) )
				{
					/* 1) Check if we have consumed all mandatory elements. De-serilizaiton will fail
					 *		with the "missing mandatory element" check - although throw a more useful error message. */
					SerializationContext.SerializationErrorEventArgs args = new 
						SerializationContext.SerializationErrorEventArgs( 
						SerializationContext.SerializationErrorEventArgs.SerializationErrorType.MissingMandatoryElement,
						ElementName, context.IgnoreMissingMandatoryElements );

					// A handler ignoring this leaves the enumeration at its current value.
					context.FireSerializationError( this, args );


					/* Failed to go into a choice block, no more XML elements, or can't identify an element */
					if( args.IgnoreError )
						return true;


					/* 2) Check if we have an unknown element */
					bool ignoreUnknownElements = false;
					// With the children used up, the method falls through to the throw.
					if ( xmlChild != null )
					{
						args = new SerializationContext.SerializationErrorEventArgs(
							SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownElement,
							xmlChild.LocalName,
							context.IgnoreUnknownElements );

						// Ignoring this skips one stray element before the search goes on.
						context.FireSerializationError( this, args );
						ignoreUnknownElements = args.IgnoreError;

						if ( args.IgnoreError )
						{

							/* Not stop processing, as long as we have set context.IgnoreUnknownElements or fired an
							 *		OnSerializationError event that ignores the error */
							if( context.PersistUnknownElements )
							{
								/* Unknown Deserialized Element */
								XmlGeneratedClass obj = parentObj as XmlGeneratedClass;
								// Only generated classes keep unknown elements; others drop them.
								if( obj != null )
								{
									obj.UnknownElements.Add( new Element( xmlChild ) );
								}
							}

							// Moving only on the ignore path guarantees the loop makes progress.
							xmlChild = XmlObjectHelper.MoveNextSiblingElement( xmlChild );
						}
					}


					/* If we get to this point in the code, and we don't have a correct element
					 * or we have consumed all available mandatory elements and got an unknown element. Fail Validation */
					 if( !ignoreUnknownElements)
					 {
						// The parent path is given, because the missing element has no node of its
						// own.
						throw new LtValidationException(
							"Failed to find the required child element [" + ElementName + "].",
							xmlParent.GetXPath() );
					 }

				}
			}
			else
			{
				// A class parent lets the next part try the same element.
				if( ( xmlChild == null ) || !ElementInfoAttribute.DoesElementNameMatch( context, xmlChild, ElementName, ElementNamespace ) )
					return false;
			}

			// Reached only with xmlChild on the matching element; ElementFromXmlEnum moves the
			// cursor past it.
			ElementFromXmlEnum( context, parentObj, ref xmlChild );
			return true;
		}

	}
}
