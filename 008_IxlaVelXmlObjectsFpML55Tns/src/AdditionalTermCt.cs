/*
 * Holds an AdditionalTerm value as token text of at most 255 characters, plus a scheme attribute
 * typed as a URI.
 */
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AdditionalTermCt

	[LxSimpleComplexTypeDefinition("AdditionalTerm", "http://www.fpml.org/FpML-5/reporting")]
	public class AdditionalTermCt
	{
		[LxAttribute("additionalTermScheme", "", LxValueType.Text, XsdType.AnyURI)]
		public string AdditionalTermScheme
		{
			get;
			set;
		}
		
		/// <summary>
		/// Maps to the element's own text, not to a child element.
		/// </summary>
		[LxValue(LxValueType.Text, XsdType.Token, MaxLength="255")]
		public string Value {get;set;} = "";		
			
		//constructor
		public AdditionalTermCt()
		{
		} 
	}
	#endregion
}
