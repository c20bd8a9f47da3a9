using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
        /// <summary>
        /// A type for defining the common set of attributes that are used by both option exercise and expiry.
        /// </summary>
        [LxSimpleComplexTypeDefinition("OptionExpiryBase", "http://www.fpml.org/FpML-5/reporting")]
	public class OptionExpiryBaseCt {
              
                /// <summary>
                /// The expiry date.
                /// </summary>
                [LxElementValue("date", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.date, MinOccurs=0, MaxOccurs=1)]
                public LxDateTime? Date {
                    // Written as an XSD date only, with no time part; null omits it.
                    get;
                    set;
                }
                
                /// <summary>
                /// The expiry time. This could just be a time, or it could be a reference to a particular time zone as in Option styles defining expiration time. If not supplied then assume Expiration time of original trade.
                /// </summary>
                [LxElementValue("time", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.time, MinOccurs=0, MaxOccurs=1)]
                public LxDateTime? Time {
                    // Null omits the element, and the original trade's expiration time is then
                    // assumed.
                    get;
                    set;
                }
                
                /// <summary>
                /// The identifiers of the trade.
                /// </summary>
                [LxElementCt("tradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
                public List<PartyTradeIdentifierCt> TradeIdentifiers {
                    // Created empty, so it can be added to straight away without a null check.
                    get;
                } = new List<PartyTradeIdentifierCt>();
	}
}
