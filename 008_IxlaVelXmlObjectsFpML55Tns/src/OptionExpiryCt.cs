using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
        /// <summary>
        /// A type for describing the expiry event of an option. This could be used to define the expiry event that is contained in a message distributed by a broker instead being contained in a message associated with a new confirmation. This event is an expiry event, not a confirmation event, since it should include a buyer, a seller and a trade that exist prior to the exercise.
        /// </summary>
        [LxSimpleComplexTypeDefinition("OptionExpiry", "http://www.fpml.org/FpML-5/reporting")]
	public class OptionExpiryCt : AbstractEventCt {
              
                /// <summary>
                /// The expiry date.
                /// </summary>
                [LxElementValue("date", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.date, MinOccurs=0, MaxOccurs=1)]
                public LxDateTime? Date {
                    // Shares the date and time element names with OptionExpiryBaseCt, but this
                    // class derives from AbstractEventCt rather than OptionExpiryBaseCt.
                    get;
                    set;
                }
                
                /// <summary>
                /// The expiry time. This could just be a time, or it could be a reference to a particular time zone as in Option styles defining expiration time. If not supplied then assume Expiration time of original trade.
                /// </summary>
                [LxElementValue("time", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.time, MinOccurs=0, MaxOccurs=1)]
                public LxDateTime? Time {
                    get;
                    set;
                }
                
                /// <summary>
                /// Further specifies how the option expiry procedure is to be determined.
                /// </summary>
                [LxElementCt("exerciseProcedure", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public ExerciseProcedureOptionCt ExerciseProcedure {
                    // Holds ExerciseProcedureOptionCt, a different type from the
                    // ExerciseProcedureCt used on options.
                    get;
                    set;
                }
                
                /// <summary>
                /// The identifiers of the trade.
                /// </summary>
                [LxElementCt("tradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
                public List<PartyTradeIdentifierCt> TradeIdentifiers {
                    // Get-only; an empty list writes no tradeIdentifier elements.
                    get;
                } = new List<PartyTradeIdentifierCt>();
	}
}
