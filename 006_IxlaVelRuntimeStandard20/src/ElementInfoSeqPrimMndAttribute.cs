namespace IxlaVel.Runtime.Standard20
{
	using System.Xml;


	/// <summary>
	/// Represents XML Schema Sequence element
	/// The in-memory property is a constructable, non-nillable, non-class primitive type
	/// </summary>
	public class ElementInfoSeqPrimMndAttribute : ElementInfoSeqAttribute
	{
	  /// <summary>
	  /// Constructor for the class
	  /// </summary>
	  /// <param name="elementName">The fully qualified name of the XML Schema element (universal format)</param>
	  /// <param name="elementNamespace">The namespace URI of the element, this is usually the target namespace</param>
	  /// <param name="isNilProperty">Name of a static in-memory XML Schema class property used to test if the XSI:nil has been set to true</param>
	  /// <param name="dataType">Specifies the primitive data type of the element</param>
	  /// <param name="formatOverride">An optional format, if the format resides in an atribute or conditional expression</param>
		/// <param name="wsRule">An optional whitespace rule to override the default decimal type whitespace rule</param>
	  /// <param name="pattern">Specifies the optional pattern restriction for the primitive data type of the element</param>
	  /// <param name="minLen">Optional minimum length restriction. May be -1 if not set</param>
	  /// <param name="maxLen">Optional maximum length restriction. May be -1 if not set</param>
	  /// <param name="minInclusive">Optional minimum inclusive restriction. May be null if not set</param>
	  /// <param name="maxInclusive">Optional maximum inclusive restriction. May be null if not set</param>
	  /// <param name="minExclusive">Optional minimum exclusive restriction. May be null if not set</param>
	  /// <param name="maxExclusive">Optional maximum exclusive restriction. May be null if not set</param>
	  /// <param name="len">Optional length restriction. May be -1 if not set</param>
	  /// <param name="totalDigits">Optional total digits length restriction. May be -1 if not set</param>
	  /// <param name="fractionalDigits">Optional fractional digits restriction. May be -1 if not set</param>
	  /// <param name="defaultValue">Specifies the default value of the element, or null if no default value</param>
		public ElementInfoSeqPrimMndAttribute( string elementName, string elementNamespace,
			string isNilProperty, Conversions.ConversionType dataType,
			string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen,
			string minInclusive, string maxInclusive, string minExclusive, string maxExclusive,
			long len, long totalDigits, long fractionalDigits, string defaultValue ) :
      base( elementName, elementNamespace, null, isNilProperty, dataType, 
	  formatOverride, wsRule, pattern, minLen, maxLen, minInclusive, maxInclusive,
			minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue )
    {
    }

		/// <summary>
		/// Method to serialize an in-memory XML Schema class mandatory primitive property, to it's XML Schema element representation.
		/// To add the property as an element, first the element start is written out, the property cannot be null,
		/// it is then serialized in it's string format and then the element end is written.
		/// </summary>
		/// <param name="context">SerializationContext object that holds various serialization options and properties</param>
		/// <param name="parentObj">The class that contains the specific attribute to serialize</param>
		/// <param name="xmlOut">Xml writer object to write the serialized output too</param>
		/// <returns>Unused</returns>
		protected internal override bool ElementToXml( SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut )
		{
			// A false result from ElementToXmlPrim is read as a null value, which a mandatory
			// element cannot have.
			if( !ElementToXmlPrim( context, parentObj, xmlOut ) )
			{
				// The exception names the property so the caller can see which field was left
				// empty.
				throw new LtInvalidParamException( "The Property [" + ElementName + "] is mandatory, it may not be null" );
			}
            
			// Returns true whenever the method does not throw.
			return true;
		}

		/// <summary>
		/// Method to deserialize a mandatory primitive XML Schema class property to it's in-memory property representation.
		/// To deserialize the XML, the element string value is converted using the appropraite primitive serializer and
		/// set to the class property. If it fails to validate, the property will be null. This version is not strict.
		/// If an a mandatory element does not exist in the XML Schema (Sequence, MinOccurs = 1,MaxOccurs = 1, non-nillable element),
		/// an exception will be returned.
		/// </summary>
		/// <param name="context">SerializationContext object that holds various serialization options and properties</param>
		/// <param name="parentObj">The class that contains the specific attribute to deserialize</param>
		/// <param name="xmlParent">The parent XML element where deserialization starts</param>
		/// <param name="xmlChild">The first child XML element to deserialize the attribute from</param>
		/// <param name="parentNamespace">Unused</param>
		/// <param name="parentClassElementType">Specify whether or not the element exists in the context of being a XML Schema element or XML Schema class.
		/// Deserialization code will behave in different ways depending on this. Allows sharing of classes that contain element members</param>
		/// <returns>A flag indicating if deserialization was successful or not</returns>
		protected internal override bool ElementFromXml( SerializationContext context, XmlObjectBase parentObj,
			XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace,
			XmlObjectBase.XmlElementType parentClassElementType )
		{
			// Inside an element parent a missing element is an error that a handler may ignore;
			// inside a class parent the method only returns false, so another part can claim the
			// content.
			if( parentClassElementType == XmlObjectBase.XmlElementType.Element )
			{
				// Each pass either returns, throws or moves the cursor one element on, so the loop
				// ends when the children run out.
				while( ( xmlChild == null ) || !ElementInfoAttribute.DoesElementNameMatch( context, xmlChild, ElementName, ElementNamespace ) )
				{
					/* 1) Check if we have consumed all mandatory elements. De-serilizaiton will fail
					 *		with the "missing mandatory element" check - although throw a more useful error message. */
					SerializationContext.SerializationErrorEventArgs args = new 
						SerializationContext.SerializationErrorEventArgs( 
						SerializationContext.SerializationErrorEventArgs.SerializationErrorType.MissingMandatoryElement,
						ElementName, context.IgnoreMissingMandatoryElements );

					// The handler may set IgnoreError; if it does, the element is treated as
					// absent and the property keeps its current value.
					context.FireSerializationError( this, args );


					/* Failed to go into a choice block, no more XML elements, or can't identify an element */
					if( args.IgnoreError )
						return true;


					/* 2) Check if we have an unknown element */
					bool ignoreUnknownElements = false;
					// A null cursor means the children are used up, so there is no unknown element
					// to report and the method throws below.
					if ( xmlChild != null )
					{
						args = new SerializationContext.SerializationErrorEventArgs(
							SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownElement,
							xmlChild.LocalName,
							context.IgnoreUnknownElements );

						// This second event lets a handler skip a stray element and keep looking
						// for the mandatory one.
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
								// Only generated classes have an UnknownElements list; for other
								// parents the skipped element is dropped.
								if( obj != null )
								{
									// The skipped element is copied before the cursor moves past
									// it.
									obj.UnknownElements.Add( new Element( xmlChild ) );
								}
							}

							// The cursor is advanced only on the ignore path, so this loop cannot
							// spin on the same element.
							xmlChild = XmlObjectHelper.MoveNextSiblingElement( xmlChild );
						}
					}


					/* If we get to this point in the code, and we don't have a correct element
					 * or we have consumed all available mandatory elements and got an unknown element. Fail Validation */
					 if( !ignoreUnknownElements)
					 {
						// The path of the parent is reported, since the missing child has no node
						// of its own.
						throw new LtValidationException(
							"Failed to find the required child element [" + ElementName + "].",
							xmlParent.GetXPath() );
					 }

				}
			}
			else
			{
				// In a class parent, unknown elements are skipped only while a handler allows it;
				// a missing element never throws here.
				XmlElement startChild = xmlChild;
				while( ( xmlChild == null ) || !ElementInfoAttribute.DoesElementNameMatch( context, xmlChild, ElementName, ElementNamespace ) )
				{
					/* Skip unknown elements as long as the error is ignored */
					bool ignoreUnknownElements = false;
					// With no cursor left there is nothing to report, so ignoreUnknownElements
					// stays false and the method returns false.
					if ( xmlChild != null )
					{
						SerializationContext.SerializationErrorEventArgs args = new SerializationContext.SerializationErrorEventArgs(
							SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownElement,
							xmlChild.LocalName,
							context.IgnoreUnknownElements );

						// The setting from IgnoreUnknownElements is passed in, and a handler may
						// change it.
						context.FireSerializationError( this, args );
						ignoreUnknownElements = args.IgnoreError;
					}

					/* Did not find the element, return false */
					if( !ignoreUnknownElements )
					{
						xmlChild = startChild;
						return false;
					}

					// The cursor is not null here, because a null cursor has already returned
					// above.
					xmlChild = XmlObjectHelper.MoveNextSiblingElement( xmlChild );
				}
			}

			/* Deserialization with validation */
			ElementFromXmlPrim( context, parentObj, ref xmlChild );
			// ElementFromXmlPrim moves xmlChild past the element it reads.
			return true;
		}






	}
}
