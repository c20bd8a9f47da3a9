using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// A structure for discriminating between compression activities and reporting the trades associated with them.
    /// </summary>
    [LxSimpleComplexTypeDefinition("CompressionActivity", "http://www.fpml.org/FpML-5/reporting")]
    public class CompressionActivityCt
    {
        /// <summary>
        /// Compression methodology
        /// </summary>
        [LxElementCt("compressionType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CompressionTypeCt CompressionType { get; set; }
        
        /// <summary>
        /// The identifier of the replacement trade.
        /// </summary>
        [LxElementCt("replacementTradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TradeIdentifierCt ReplacementTradeIdentifier { get; set; }
        
        /// <summary>
        /// The trade id of the replacement trade.
        /// </summary>
        [LxElementCt("replacementTradeId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TradeIdCt ReplacementTradeId { get; set; }
        
        /// <summary>
        /// The identifiers of the originating trades.
        /// </summary>
        [LxElementCt("originatingTradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
        public List<TradeIdentifierCt> OriginatingTradeIdentifiers { get; } = new List<TradeIdentifierCt>();
        
        /// <summary>
        /// The trade ids of the originating trades.
        /// </summary>
        [LxElementCt("originatingTradeId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
        public List<TradeIdCt> OriginatingTradeIds { get; } = new List<TradeIdCt>();
    }
}
