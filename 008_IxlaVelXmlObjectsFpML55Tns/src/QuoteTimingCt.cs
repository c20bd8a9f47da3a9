/*
 * Holds a quote timing code as normalized text of at most 255 characters, with an optional scheme
 * attribute whose default exists only in the metadata.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("QuoteTiming", "http://www.fpml.org/FpML-5/reporting")]
    public class QuoteTimingCt
        
    {
		
        /// <summary>
        /// The property starts null, because the declared default is not copied into it.
        /// </summary>
        [LxAttribute("quoteTimingScheme", "", LxValueType.Text, XsdType.AnyURI, Default = @"http://www.fpml.org/coding-scheme/quote-timing")]
        public string QuoteTimingScheme {get;set;}

		[LxValue(LxValueType.Text, XsdType.NormalizedString, MaxLength="255")]
        public string Value {get;set;} = "";
		
        public QuoteTimingCt ()
        {
                
        }
    }
}
