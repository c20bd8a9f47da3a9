/*
 * Pairs a text value with an optional token attribute that names the kind of location it gives.
 */
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    [LxSimpleComplexTypeDefinition("ProblemLocation", "http://www.fpml.org/FpML-5/reporting")]
    public class ProblemLocationCt
    {
    

        [LxAttribute("locationType", "",    LxValueType.None, XsdType.Token)]
        public string LocationType {get;set;}
    
        /// <summary>
        /// Value starts as an empty string, so it is never null on a new instance.
        /// </summary>
        [LxValue( LxValueType.None, XsdType.NormalizedString)]
        public string Value {get;set;} = "";
    }

}
