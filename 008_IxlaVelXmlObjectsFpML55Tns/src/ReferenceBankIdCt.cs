/*
 * Carries a reference bank identifier as text of at most 255 characters, with an optional scheme
 * attribute. The class has no logic and only maps these members to XML.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ReferenceBankId", "http://www.fpml.org/FpML-5/reporting")]
    public class ReferenceBankIdCt
        
    {
		
        [LxAttribute("referenceBankIdScheme", "", LxValueType.Text, XsdType.AnyURI)]
        public string ReferenceBankIdScheme {get;set;}

		[LxValue(LxValueType.Text, XsdType.NormalizedString, MaxLength="255")]
        public string Value {get;set;} = "";
		
        public ReferenceBankIdCt ()
        {
                
        }
    }
}
