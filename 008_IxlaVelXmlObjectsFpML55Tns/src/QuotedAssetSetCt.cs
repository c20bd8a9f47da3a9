/*
 * Groups an optional instrument set with any number of asset quotes. Each quote is a
 * BasicAssetValuationCt held in a list created at construction.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("QuotedAssetSet", "http://www.fpml.org/FpML-5/reporting")]
    public class QuotedAssetSetCt
        
    {
		
        [LxElementCt("instrumentSet", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public InstrumentSetCt InstrumentSet {get;set;}

        /// <summary>
        /// The property is getter-only, so the list reference is fixed and never null. Add quotes
        /// to this list rather than assigning a new one.
        /// </summary>
        [LxElementCt("assetQuote", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<BasicAssetValuationCt> AssetQuotes {get;} = new List<BasicAssetValuationCt>();
		
        public QuotedAssetSetCt ()
        {
                
        }
    }
}
