namespace IxlaVel.Runtime.Standard20
{
	using System.Xml;


	/// <summary>
  /// Represents XML Schema Choice option element
  /// The in-memory element property type is 'Element'
  /// This class also handles wildcard any elements
  /// </summary>
  public class ElementInfoChoiceUntpdOptAttribute : ElementInfoChoiceAttribute 
  {
		/// <summary>
		/// Specifies the namespace restriction of the 'any' element, or for an element specifies the particular namespace URI
		/// </summary>
		public string NamespaceRestriction;

		/// <summary>
		/// The target namespace URI of the schema where the element is declared or is an 'any' type in
		/// </summary>
		public string TargetNamespace;

		/// <summary>
		/// Constructor for the class
		/// </summary>
		/// <param name="elementName">Name of the element or "AnyElement" for wildcards</param>
		/// <param name="elementNamespace">The namespace URI of the element, or if element is "AnyElement" then the local context namespace name which may be String.Empty</param>
		/// <param name="namespaceRestriction">Specifies the namespace restriction of the 'any' element, or for an element specifies the particular namespace URI</param>
		/// <param name="targetNamespace">Specifies the target namespace URI of the schema where the element is declared or is an 'any' type in</param>
		public ElementInfoChoiceUntpdOptAttribute( string elementName, string elementNamespace,
			string namespaceRestriction, string targetNamespace ) :
      base( elementName, elementNamespace )
    {
			// Both values feed GetAnyDefaultNamespace and Element at read time, so they must be
			// kept even for options that are not wildcards.
			NamespaceRestriction = namespaceRestriction;
	  TargetNamespace = targetNamespace;
    }

		/// <summary>
		/// Method to serialize an in-memory XML Schema class named element option property, to it's XML Schema element representation.
		/// To add the property as an element, it can not be null, the element start and elements are written out,
		/// the property is then serialized (including child elements) and then the element end is written.
		/// </summary>
		/// <param name="context">SerializationContext object that holds various serialization options and properties</param>
		/// <param name="parentObj">The class that contains the specific attribute to serialize</param>
		/// <param name="xmlOut">Xml writer object to write the serialization theoutput too</param>
		/// <returns>A flag indicating if serialization was successful or not </returns>
		protected internal override bool ElementToXml( SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut )
		{
			// Untyped elements are written through the shared class path, the same as the other
			// class options.
			return ElementToXmlCls( context, parentObj, xmlOut, false );
		}


		/// <summary>
		/// Method to deserialize an XML Schema class element option to it's in-memory representation.
		/// This element handles all named elements and wildcards. For wildcards we either test for exact element matches, whildcards
		/// with namespace restrictions "any" "other, ~namespace" "local namespace, (targetNamespace)" 
		/// To deserialize the XML if the element is identified, the property class of the correct type is created,
		/// and 'FromXml' is called to deserialize the element. If it fails to validate, the property will be null.
		/// </summary>
		/// <param name="context">SerializationContext object that holds various serialization options and properties</param>
		/// <param name="parentObj">The class that contains the specific attribute to deserialize</param>
		/// <param name="xmlParent">The parent XML element where deserialization starts</param>
		/// <param name="xmlChild">The first child XML element to deserialize the attribute from</param>
		/// <param name="parentNamespace">The namespace of the parent, used to resolve the default namespace of wildcards</param>
		/// <param name="parentClassElementType">Unused</param>
		/// <returns>A flag indicating if deserialization was successful</returns>
		protected internal override bool ElementFromXml( SerializationContext context, XmlObjectBase parentObj,
			XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace,
			XmlObjectBase.XmlElementType parentClassElementType )
		{
			/* For static analysis purposes, this would never happen, but we may as well check */
			if( xmlChild != null )
			{
				// It starts equal to xmlChild, so if the name check below fails, the comparison
				// further down reads as nothing consumed.
				XmlElement xmlChildProcessed = xmlChild;

				// The default namespace is worked out from the restriction, the parent namespace
				// and the target namespace before any matching is tried.
				Element element = new Element( ElementName, 
												ElementInfoAttribute.GetAnyDefaultNamespace(
														NamespaceRestriction, parentNamespace, TargetNamespace ), 
												NamespaceRestriction, TargetNamespace );

				// The element is put on the property before reading and taken off again on
				// failure, so the property is never left half set.
				InvokePropertySet( parentObj, element, xmlParent);

				// Only the local name is compared here; namespace rules are left to
				// Element.FromXml.
				if ( string.Equals( ElementName, "AnyElement" ) || string.Equals( ElementName, xmlChild.LocalName ) )
					xmlChildProcessed = element.FromXml( xmlParent, xmlChild, context );


				/* If we have a correct type object, and it successfully deserializes, increment XmlNode(s) and return true */
				if( xmlChildProcessed != xmlChild )
				{
					// Taking the processed node lets FromXml move past more than one element for a
					// wildcard.
					xmlChild = xmlChildProcessed;
					return true;
				}
				else
				{
					// The property is cleared so a failed option leaves no empty element behind
					// for the serializer to write.
					InvokePropertySet( parentObj, null, xmlParent );
					return false;
				}
			}

			/* Addtional branches not used, contain no xml child or did not match. Do not return another choice option 
			 * didn't match or was null, return false */
			return false;
		}
	}
}
