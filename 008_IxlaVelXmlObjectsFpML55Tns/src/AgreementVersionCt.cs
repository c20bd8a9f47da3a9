/*
 * Wraps an agreement version as token text of at most 255 characters, with a scheme attribute
 * typed as a URI.
 */
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AgreementVersionCt

	[LxSimpleComplexTypeDefinition("AgreementVersion", "http://www.fpml.org/FpML-5/reporting")]
	public class AgreementVersionCt
	{
		[LxAttribute("agreementVersionScheme", "", LxValueType.Text, XsdType.AnyURI)]
		public string AgreementVersionScheme
		{
			get;
			set;
		}
		
		/// <summary>
		/// Declared as an XSD token limited to 255 characters and mapped to the element's own text.
		/// </summary>
		[LxValue(LxValueType.Text, XsdType.Token, MaxLength="255")]
		public string Value {get;set;} = "";		
			
		//constructor
		public AgreementVersionCt()
		{
		} 
	}
	#endregion
}
