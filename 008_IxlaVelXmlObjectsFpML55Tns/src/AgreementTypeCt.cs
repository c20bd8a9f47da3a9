/*
 * Wraps an agreement type as token text of at most 255 characters, with a scheme attribute typed
 * as a URI.
 */
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AgreementTypeCt

	[LxSimpleComplexTypeDefinition("AgreementType", "http://www.fpml.org/FpML-5/reporting")]
	public class AgreementTypeCt
	{
		[LxAttribute("agreementTypeScheme", "", LxValueType.Text, XsdType.AnyURI)]
		public string AgreementTypeScheme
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
		public AgreementTypeCt()
		{
		} 
	}
	#endregion
}
