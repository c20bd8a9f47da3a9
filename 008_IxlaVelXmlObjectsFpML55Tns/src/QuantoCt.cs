/*
 * Describes a quanto by an optional FX spot rate source and any number of FX rates.
 */
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    [LxSimpleComplexTypeDefinition("Quanto", "http://www.fpml.org/FpML-5/reporting")]
    public class QuantoCt
    {
    

        [LxElementCt("fxSpotRateSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FxSpotRateSourceCt FxSpotRateSource {get;set;}
    
        /// <summary>
        /// FxRates is get-only and never null, and an empty list means no rates were given.
        /// </summary>
        [LxElementCt("fxRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<FxRateCt> FxRates {get;} = new List<FxRateCt>();
    }

}
