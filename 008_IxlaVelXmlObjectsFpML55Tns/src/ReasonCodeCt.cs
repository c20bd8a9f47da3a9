/*
 * Holds a reason code as text content of at most 255 characters, qualified by an optional scheme
 * attribute.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ReasonCode", "http://www.fpml.org/FpML-5/reporting")]
    public class ReasonCodeCt
        
    {
		
        /// <summary>
        /// The Default exists only in the attribute metadata, and the property starts null.
        /// </summary>
        [LxAttribute("reasonCodeScheme", "", LxValueType.Text, XsdType.AnyURI, Default = @"http://www.fpml.org/coding-scheme/reason-code")]
        public string ReasonCodeScheme {get;set;}

		[LxValue(LxValueType.Text, XsdType.NormalizedString, MaxLength="255")]
        public string Value {get;set;} = "";
		
        public ReasonCodeCt ()
        {
                
        }
    }
}
