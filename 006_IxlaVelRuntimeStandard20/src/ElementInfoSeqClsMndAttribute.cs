using System;
using System.Xml;

namespace IxlaVel.Runtime.Standard20
{
	/// <summary>
	/// Represents XML Schema Sequence element
	/// The in-memory property is a constructable, non-nillable, class type
	/// </summary>
	public class ElementInfoSeqClsMndAttribute : ElementInfoSeqAttribute
	{
		/// <summary>
		/// Bool specifying if this class element is compositied from mandatory child elements, or just a group of optional
		/// elements / primitive properties
		/// </summary>
		public bool DoesClassContainMandatoryElements;

		/// <summary>
		/// Constructor for the class
		/// </summary>
		/// <param name="elementName">The fully qualified name of the XML Schema element (universal format)</param>
		/// <param name="elementNamespace">The namespace URI of the element, this is usually the target namespace</param>
		/// <param name="attributeClassElementType">An element that represents a named element, or a pseudo attribute, XML Schema type based complex type / simpleContent element</param>
		/// <param name="classType">Type of class that provides an Register method</param>
		/// <param name="doesClassContainMandatoryElements">Specifies whether the class contains mandatory elements. Used specifically to identify mandatory classes that contain
		/// a compositition of optional elements</param> 
		public ElementInfoSeqClsMndAttribute( string elementName, string elementNamespace,
			XmlObjectBase.XmlElementType attributeClassElementType, Type classType, bool doesClassContainMandatoryElements )
			: base( elementName, elementNamespace, attributeClassElementType, classType )
		{
			// This flag is only read when the class is not a named element; it picks the throwing
			// path or the lenient path for the content.
			DoesClassContainMandatoryElements = doesClassContainMandatoryElements;
		}

		/// <summary>
		/// Method to serialize an in-memory XML Schema class mandatory property, to it's XML Schema element representation.
		/// To add the property as an element, it can not be null, the element start and elements are written out,
		/// the property is then serialized (including child elements) and then the element end is written.
		/// </summary>
		/// <param name="context">SerializationContext object that holds various serialization options and properties</param>
		/// <param name="parentObj">The class that contains the specific attribute to serialize</param>
		/// <param name="xmlOut">Xml writer object to write the serialization theoutput too</param>
		/// <returns>Unused</returns>
		protected internal override bool ElementToXml( SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut )
		{
			// A false result means the property was null, and a mandatory class must be present.
			if( !ElementToXmlCls( context, parentObj, xmlOut, false ) )
			{
				throw new LtInvalidParamException( "The Property [" + ElementName + "] is mandatory, it may not be null" );
			}

			// Returns true whenever the method does not throw.
			return true;
		}

		/// <summary>
		/// Method to deserialize a mandatory XML Schema sequence class element to it's in-memory 
		/// property representation.
		/// To deserialize the XML, the element is identified, and 'FromXml' is called to deserialize 
		/// the property. This version is not strict, and if an element does not exist
		/// (Sequence, MinOccurs = 1,MaxOccurs = 1, non-nillable element), an exception will be returned.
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
			/* 
			 * Class representation of a named schema element
			 */
			if( _attributeClassElementType == XmlObjectBase.XmlElementType.Element )
			{
				// Inside an element parent a missing element throws unless a handler ignores it;
				// inside a class parent the method returns false.
				if( parentClassElementType == XmlObjectBase.XmlElementType.Element )
				{
					// Each pass returns, throws or moves one element on, so a run of unknown
					// elements cannot loop for ever.
					while( ( xmlChild == null ) || !ElementInfoAttribute.DoesElementNameMatch( context, xmlChild, ElementName, ElementNamespace ) )
					{
						/* 1) Check if we have consumed all mandatory elements */
						SerializationContext.SerializationErrorEventArgs args = new 
							SerializationContext.SerializationErrorEventArgs( 
							SerializationContext.SerializationErrorEventArgs.SerializationErrorType.MissingMandatoryElement,
							ElementName, context.IgnoreMissingMandatoryElements );

						// If a handler ignores the missing element, the property keeps the
						// instance it already had.
						context.FireSerializationError( this, args );

						// An ignored missing element counts as a success without moving the
						// cursor.
						if( args.IgnoreError )
							return true;

						/* 2) Check if we have an unknown element */
						bool ignoreUnknownElements = false;
						// With the children used up, no unknown-element event fires and the throw
						// below follows.
						if ( xmlChild != null )
						{
							args = new SerializationContext.SerializationErrorEventArgs(
								SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownElement,
								xmlChild.LocalName,
								context.IgnoreUnknownElements );

							// A handler can ignore this to skip a stray element that comes before
							// the required one.
							context.FireSerializationError( this, args );
							ignoreUnknownElements = args.IgnoreError;
						}

						// The throw comes before the element is stored or skipped, so a rejected
						// element is never recorded.
						if( !ignoreUnknownElements )
						{
							throw new LtValidationException(
								"Failed to find the required child element [" + ElementName + "].",
								xmlParent.GetXPath() );
						}

						// Only ignored unknown elements reach this point, so nothing that matched
						// is ever stored here.
						if( context.PersistUnknownElements )
						{
							/* Unknown Deserialized Element */
							XmlGeneratedClass obj = parentObj as XmlGeneratedClass;
							if( obj != null )
							{
								// Element copies xmlChild; the cursor is then moved past the
								// original.
								obj.UnknownElements.Add( new Element( xmlChild ) );
							}
						}

						// The cursor is never null here, because a null cursor throws above.
						xmlChild = XmlObjectHelper.MoveNextSiblingElement( xmlChild );
					}

					( (XmlObjectBase)InvokePropertyGet( parentObj ) ).FromXml(
						xmlChild, XmlObjectHelper.FindFirstSliblingElement( xmlChild.FirstChild ), context );

					/* After deserialization we increment the node by a single element */
					xmlChild = XmlObjectHelper.MoveNextSiblingElement( xmlChild );
				}
				else
				{
					// In a class parent, a missing element is not an error here, so another part
					// can take the content.
					if( ( xmlChild == null ) || !ElementInfoAttribute.DoesElementNameMatch( context, xmlChild, ElementName, ElementNamespace ) )
						return false;

					( (XmlObjectBase)InvokePropertyGet( parentObj ) ).FromXml(
						xmlChild, XmlObjectHelper.FindFirstSliblingElement( xmlChild.FirstChild ), context );

					/* After deserialization we increment the node by a single element */
					xmlChild = XmlObjectHelper.MoveNextSiblingElement( xmlChild );
				}
			}
			/* 
			 * Class representation which contains mandatory child elements
			 */
			else if( DoesClassContainMandatoryElements )
			{
				if( parentClassElementType == XmlObjectBase.XmlElementType.Element )
				{
					// Content classes need at least one child to read, so an empty parent fails
					// straight away.
					if( xmlChild == null )
						throw new LtValidationException(
							"Failed to find the required child element [" + ElementName + "].",
							xmlParent.GetXPath() );

					// The existing instance reads flattened content from the parent and returns
					// the first element it did not consume.
					XmlElement xmlChildProcessed = ( (XmlObjectBase)InvokePropertyGet( parentObj ) ).FromXml(
						xmlParent, xmlChild, context );

					// Consuming nothing means none of the required child elements was found.
					if( xmlChild == xmlChildProcessed )
						throw new LtValidationException(
							"Failed to find the required child element [" + ElementName + "].",
							xmlParent.GetXPath() );

					// The cursor may move by several elements, because the content is flattened
					// into the parent.
					xmlChild = xmlChildProcessed;
				}
				else
				{
					// A class parent gets false instead of an exception, so another part can try.
					if( xmlChild == null )
						return false;

					XmlElement xmlChildProcessed = ( (XmlObjectBase)InvokePropertyGet( parentObj ) ).FromXml(
						xmlParent, xmlChild, context );

					// Nothing consumed means the class did not match here; the cursor is left
					// where it was.
					if( xmlChild == xmlChildProcessed )
						return false;

					xmlChild = xmlChildProcessed;
				}
			}
			/* 
			 * Class representation which does not contain all child mandatory child elements, 
			 * or is a "slice" out of a class that uses multiple attributes.
			 */
			else
			{
				// Optional content may match nothing, so a null or unchanged cursor is allowed on
				// this path.
				XmlElement xmlChildProcessed = ( (XmlObjectBase)InvokePropertyGet( parentObj ) ).FromXml(
					xmlParent, xmlChild, context );

				/* Nothing was consumed, report the unknown element */
				if( xmlChild != null && xmlChild == xmlChildProcessed && parentClassElementType == XmlObjectBase.XmlElementType.Element )
				{
					// Only reached when an element parent still has an element that nobody took,
					// so it is reported as unknown.
					SerializationContext.SerializationErrorEventArgs args = new
						SerializationContext.SerializationErrorEventArgs(
						SerializationContext.SerializationErrorEventArgs.SerializationErrorType.
							UnknownElement,
							xmlChild.LocalName,
						context.IgnoreUnknownElements );

					// An ignored error returns false and leaves the element for later parts of the
					// sequence; an error that is not ignored returns true.
					context.FireSerializationError( this, args );
					if( args.IgnoreError )
						return false;
				}

				// The cursor is moved to whatever was consumed, which may be nothing.
				xmlChild = xmlChildProcessed;
			}
			
			// Named paths reach here only after a match, or after an ignored missing element,
			// which returns earlier.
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
			// Only pseudo elements add attributes onto the enclosing element.
			if( _attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement )
			{
				XmlObjectBase val = (XmlObjectBase)InvokePropertyGet( parentObj );

				// A null property writes no attributes.
				if( val != null )
				{
					val.AttributesToXml( xmlOut, context );
				}
			}
		}
	}
}
