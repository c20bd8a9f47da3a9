/*
 * Holds a reference amount code as normalized text of at most 255 characters, plus an optional
 * scheme attribute with no default. Value starts as empty text, never null.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ReferenceAmount", "http://www.fpml.org/FpML-5/reporting")]
    public class ReferenceAmountCt
        
    {
		
        [LxAttribute("referenceAmountScheme", "", LxValueType.Text, XsdType.AnyURI)]
        public string ReferenceAmountScheme {get;set;}

		[LxValue(LxValueType.Text, XsdType.NormalizedString, MaxLength="255")]
        public string Value {get;set;} = "";
		
        public ReferenceAmountCt ()
        {
                
        }
    }
}
