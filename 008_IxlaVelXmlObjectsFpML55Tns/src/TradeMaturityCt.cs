using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Indicates that a particular trade identified by a trade id is maturing as at a specific date.
    /// </summary>
    [LxSimpleComplexTypeDefinition("TradeMaturity", "http://www.fpml.org/FpML-5/reporting")]
    public class TradeMaturityCt
    {
        /// <summary>
        /// The date on which the trade was originally scheduled to mature.
        /// </summary>
        [LxElementValue("date", "http://www.fpml.org/FpML-5/reporting", LxValueType.@string, XsdType.date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? Date
        {
            // xsd:date mapped to LxDateTime; nullable so an omitted date stays null.
            get;
            set;
        }

        /// <summary>
        /// The identifiers of the trades maturing at the given date.
        /// </summary>
        [LxElementCt("tradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PartyTradeIdentifierCt> TradeIdentifiers
        {
            // Each item identifies one trade maturing on Date; empty means none are listed.
            get;
        } = new List<PartyTradeIdentifierCt>();
    }
}
