/*
 * Extends PortfolioCt with any number of query parameter elements, held in a list that is created
 * when the object is built.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("QueryPortfolio", "http://www.fpml.org/FpML-5/reporting")]
    public class QueryPortfolioCt
            : PortfolioCt
    {
		
        /// <summary>
        /// The list has no setter, so callers add and remove items in place. An empty list is
        /// allowed because MinOccurs is 0.
        /// </summary>
        [LxElementCt("queryParameter", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<QueryParameterCt> QueryParameters {get;} = new List<QueryParameterCt>();
		
        public QueryPortfolioCt ()
        {
                
        }
    }
}
