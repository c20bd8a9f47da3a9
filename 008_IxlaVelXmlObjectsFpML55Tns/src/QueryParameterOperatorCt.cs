/*
 * Carries a query parameter operator as text content with an optional scheme attribute and an
 * optional id attribute. The class only declares properties, which its attribute metadata maps to
 * XML.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("QueryParameterOperator", "http://www.fpml.org/FpML-5/reporting")]
    public class QueryParameterOperatorCt
        
    {
		
        /// <summary>
        /// The Default exists only in the attribute metadata. The property has no initializer, so
        /// code that reads it directly gets null, not the default scheme.
        /// </summary>
        [LxAttribute("queryParameterOperatorScheme", "", LxValueType.Text, XsdType.AnyURI, Default = @"http://www.fpml.org/coding-scheme/query-parameter-operator")]
        public string QueryParameterOperatorScheme {get;set;}

        [LxAttribute("id", "", LxValueType.Text, XsdType.ID)]
        public string Id {get;set;}

		[LxValue(LxValueType.Text, XsdType.NormalizedString, MaxLength="255")]
        public string Value {get;set;} = "";
		
        public QueryParameterOperatorCt ()
        {
                
        }
    }
}
