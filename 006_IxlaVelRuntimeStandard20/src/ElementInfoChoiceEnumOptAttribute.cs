namespace IxlaVel.Runtime.Standard20
{
	using System;
  	using System.Xml;


	/// <summary>
	/// Represents XML Schema Choice option element
	/// The in-memory property is an enumeration
	/// </summary>
	public class ElementInfoChoiceEnumOptAttribute : ElementInfoChoiceAttribute
	{
		/// <summary>
		/// Constructor for the class
		/// </summary>
		/// <param name="elementName">The fully qualified name of the XML Schema element (universal format)</param>
		/// <param name="elementNamespace">The namespace URI of the element, this is usually the target namespace</param>
		/// <param name="isValidProperty">Name of a static in-memory XML Schema class property used to test if the value is valid</param>
		/// <param name="isNilProperty">Name of a static in-memory XML Schema class property used to test if the XSI:nil has been set to true</param>
		/// <param name="enumClass">Type of class that contains the enumeration methods</param>
		/// <param name="fromStringMethod">Name of a static in-memory XML Schema class method used to convert from a string value to an Enum value</param>
		/// <param name="toStringMethod">Name of a static in-memory XML Schema class method used to convert from an Enum value to a string value</param>
		/// <param name="defaultValue">Specifies the default value of the enum option element</param>
		public ElementInfoChoiceEnumOptAttribute(string elementName, string elementNamespace,
			string isValidProperty, string isNilProperty,
			Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
			: base(elementName, elementNamespace, isValidProperty, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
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
		/// <param name="enumClass">Type of class that contains the enumeration methods</param>
		/// <param name="fromStringMethod">Name of a static in-memory XML Schema class method used to convert from a string value to an Enum value</param>
		/// <param name="toStringMethod">Name of a static in-memory XML Schema class method used to convert from an Enum value to a string value</param>
		/// <param name="defaultValue">Specifies the default value of the enum option element</param>
		public ElementInfoChoiceEnumOptAttribute(string elementName, string elementNamespace,
			bool isNullableType, string isNilProperty,
			Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
			: base( elementName, elementNamespace, isNullableType, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue )
		{
		}


		/// <summary>
		/// Method to serialize an in-memory XML Schema class option enumeration, to it's XML Schema element representation.
		/// To add the property as an element, it's not null or has it's xsi:nil flag set, the element is created,
		/// 'ToString' is called to serialize the current value of the enumeration and then the end element.
		/// </summary>
		/// <param name="context">SerializationContext object that holds various serialization options and properties</param>
		/// <param name="parentObj">The class that contains the specific attribute to serialize</param>
		/// <param name="xmlOut">Xml writer object to write the serialization theoutput too</param>
		/// <returns>A flag indicating if serialization was successful</returns>
		protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
		{
			// Whether a value is written, including the xsi:nil case, is decided in
			// ElementToXmlEnum; this option adds no mandatory check of its own.
			return ElementToXmlEnum( context, parentObj, xmlOut );
		}


		/// <summary>
		/// Method to deserialize an XML Schema class option enumeration element to it's in-memory property representation.
		/// To deserialize the XML if the element is identified, the in-memory enumeration value is set by calling 'FromString'.
		/// </summary>
		/// <param name="context">SerializationContext object that holds various serialization options and properties</param>
		/// <param name="parentObj">The class that contains the specific attribute to deserialize</param>
		/// <param name="xmlParent">The parent XML element where deserialization starts</param>
		/// <param name="xmlChild">The first child XML element to deserialize the attribute from</param>
		/// <param name="parentNamespace">Unused</param>
		/// <param name="parentClassElementType">Unused</param>
		/// <returns>A flag indicating if deserialization was successful</returns>
		protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj,
			XmlElement xmlParent, ref XmlElement xmlChild, string parentNamespace,
			XmlObjectBase.XmlElementType parentClassElementType)
		{

			/* For static analysis purposes, this would never happen, but we may as well check */
			if (xmlChild != null)
			{
				/* Check to see if the element name matches the choice option */
				if (ElementInfoAttribute.DoesElementNameMatch( context, xmlChild, ElementName, ElementNamespace ))
				{
					// ElementFromXmlEnum receives xmlChild by reference and is expected to move it
					// past the element it reads.
					ElementFromXmlEnum( context, parentObj, ref xmlChild );

					/* Optional, if correct element it will deserialize with success */
					return true;
				}
			}

			/* Addtional branches not used, contain no xml child or did not match. Do not return another choice option 
			 * didn't match or was null, return false */
			return false;
		}




	}
}
