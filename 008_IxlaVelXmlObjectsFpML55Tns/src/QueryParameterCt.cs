/*
 * Expresses one query condition as an optional parameter id, a text value and an operator.
 */
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    [LxSimpleComplexTypeDefinition("QueryParameter", "http://www.fpml.org/FpML-5/reporting")]
    public class QueryParameterCt
    {
    

        [LxElementCt("queryParameterId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public QueryParameterIdCt QueryParameterId {get;set;}
    
        /// <summary>
        /// The value is a plain normalized string, while the id and operator are complex types.
        /// Null means the value element is absent.
        /// </summary>
        [LxElementValue("queryParameterValue", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.NormalizedString, MinOccurs = 0, MaxOccurs = 1)]
        public string QueryParameterValue {get;set;}
    
        [LxElementCt("queryParameterOperator", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public QueryParameterOperatorCt QueryParameterOperator {get;set;}
    }

}
