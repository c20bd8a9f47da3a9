namespace IxlaVel.Runtime.Standard20
{
	using System.Xml;


	/// <summary>
	/// Represents XML Schema Sequence, nillable element
	/// The in-memory property is a constructable, non-nillable, non-class primitive type
	/// </summary>
	public class ElementInfoSeqPrimOptAttribute : ElementInfoSeqAttribute
	{

		/// <summary>
		/// Constructor for the class
		/// </summary>
		/// <param name="elementName">The fully qualified name of the XML Schema element (universal format)</param>
		/// <param name="elementNamespace">The namespace URI of the element, this is usually the target namespace</param>
		/// <param name="isValidProperty">Name of a static in-memory XML Schema class property used to test if the value is valid</param>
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
		public ElementInfoSeqPrimOptAttribute( string elementName, string elementNamespace,
			string isValidProperty, string isNilProperty, Conversions.ConversionType dataType,
			 	string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen,
			 	string minInclusive, string maxInclusive, string minExclusive, string maxExclusive,
			 	long len, long totalDigits, long fractionalDigits, string defaultValue ) :
			base( elementName, elementNamespace, isValidProperty, isNilProperty, dataType, 
			formatOverride, wsRule, pattern, minLen, maxLen, minInclusive, maxInclusive,
				minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue )
		{
		}

		/// <summary>
		/// This contructor is specially for embedded generated code used to represent minoccurs=0, maxoccurs=1, nillable=false.
		/// For this, we only need the IsNil property
		/// </summary>
		/// <param name="elementName">The fully qualified name of the XML Schema element (universal format)</param>
		/// <param name="elementNamespace">The namespace URI of the element, this is usually the target namespace</param>
		/// <param name="isNullableType">Specifies if the type is nullable or not. This overrides the isValidProperty implementation for code compatablity</param>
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
		public ElementInfoSeqPrimOptAttribute( string elementName, string elementNamespace,
			bool isNullableType, string isNilProperty, Conversions.ConversionType dataType,
			 	string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen,
			 	string minInclusive, string maxInclusive, string minExclusive, string maxExclusive,
			 	long len, long totalDigits, long fractionalDigits, string defaultValue) :
			base( elementName, elementNamespace, isNullableType, isNilProperty, dataType, 
			formatOverride, wsRule, pattern, minLen, maxLen, minInclusive, maxInclusive,
				minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue )
		{
		}


		/// <summary>
		/// Method to serialize an in-memory XML Schema class optional primitive property, to it's XML Schema element representation.
		/// To add the property as an element, it can not be null or have it's xsi:nil flag set, the element is created,
		/// the primitive property is serialized in it's string format and then the element end is written.
		/// </summary>
		/// <param name="context">SerializationContext object that holds various serialization options and properties</param>
		/// <param name="parentObj">The class that contains the specific attribute to serialize</param>
		/// <param name="xmlOut">Xml writer object to write the serialized output too</param>
		/// <returns>Unused</returns>
		protected internal override bool ElementToXml( SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut )
		{
			// Whatever ElementToXmlPrim returns is passed up; a missing optional value is not an
			// error.
			return ElementToXmlPrim( context, parentObj, xmlOut );
		}


		/// <summary>
		/// Method to deserialize an optional primitive XML Schema Sequence class property to it's in-memory 
		/// property representation.
		/// To deserialize the XML if the element is identified, the element string value is converted using the appropraite 
		/// primitive serializer and set to the class property primitive value. If it fails to validate, the property will be null.
		/// </summary>
		/// <param name="context">SerializationContext object that holds various serialization options and properties</param>
		/// <param name="parentObj">The class that contains the specific attribute to deserialize</param>
		/// <param name="xmlParent">The parent XML element where deserialization starts</param>
		/// <param name="xmlChild">The first child XML element to deserialize the attribute from</param>
		/// <param name="parentNamespace">Unused</param>
		/// <param name="parentClassElementType">Unused</param>
		/// <returns>A flag indicating if deserialization was successful or not</returns>
		protected internal override bool ElementFromXml( SerializationContext context, XmlObjectBase parentObj,
			XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace,
			XmlObjectBase.XmlElementType parentClassElementType )
		{
			/* 1) Attempt to find the element node */
			if( ( xmlChild != null ) && ElementInfoAttribute.DoesElementNameMatch( context, xmlChild, ElementName, ElementNamespace ) )
			{
				// Matching the element name first means a different element is left in place for
				// the next property in the sequence.
				ElementFromXmlPrim( context, parentObj, ref xmlChild );
			}


			// Always true: an absent optional element is valid and the cursor does not move.
			return true;
		}



	}
}
