/*
 * Maps the Address complex type to a class with five optional children. The street address and
 * country are nested objects, while city, state and postal code are plain strings. No field is
 * checked against another, so each one is set and read on its own.
 */
using System;

using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AddressCt

	/// <summary>
	///   (no documentation)
	/// </summary>
	[LxSimpleComplexTypeDefinition("Address", "http://www.fpml.org/FpML-5/reporting")]
	public class AddressCt
	{
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("streetAddress", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public StreetAddressCt StreetAddress
		{
			// A nested complex type, so it stays null until a StreetAddressCt is assigned.
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementValue("city", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.String, MinOccurs=0, MaxOccurs=1)]
		public string City
		{
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementValue("state", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.String, MinOccurs=0, MaxOccurs=1)]
		public string State
		{
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("country", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public CountryCodeCt Country
		{
			// Country is a complex type here rather than a string, unlike city, state and postal
			// code.
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementValue("postalCode", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.String, MinOccurs=0, MaxOccurs=1)]
		public string PostalCode
		{
			get;
			set;
		}
			
		//constructor
		public AddressCt()
		{
		} 
	}
	#endregion
}
