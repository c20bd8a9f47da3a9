/*
 * Holds a query parameter identifier as its text content, with an id attribute and a scheme
 * attribute. The attribute metadata on each property maps it to the schema, and the class adds no
 * logic.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("QueryParameterId", "http://www.fpml.org/FpML-5/reporting")]
    public class QueryParameterIdCt
        
    {
		
        [LxAttribute("id", "", LxValueType.Text, XsdType.ID)]
        public string Id {get;set;}

        /// <summary>
        /// The attribute is marked Required, and the initializer sets it to empty text so it is not
        /// null before a caller assigns a real scheme.
        /// </summary>
        [LxAttribute("queryParameterIdScheme", "", LxValueType.Text, XsdType.AnyURI, Required = true)]
        public string QueryParameterIdScheme {get; set;} = "";

		[LxValue(LxValueType.Text, XsdType.NormalizedString, MaxLength="255")]
        public string Value {get;set;} = "";
		
        public QueryParameterIdCt ()
        {
                
        }
    }
}
