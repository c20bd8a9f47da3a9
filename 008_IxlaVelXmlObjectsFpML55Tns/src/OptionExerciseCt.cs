using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
        /// <summary>
        /// A type for describing an exercise event for an option. This could be used to define the exercise event that a buyer delivers using an email or a voice message. This event is an exercise event, not a confirmation event, since it should include a buyer, a seller and a trade that exist prior to the exercise. The confirmation event should be a separate and distinct event modelled with an abstractTransaction.model containing an OptionExercise confirmation event. However, some contributors to FpML appreciate the flexibility to use one event to describe the exercise event and confirmation events.
        /// </summary>
        [LxSimpleComplexTypeDefinition("OptionExercise", "http://www.fpml.org/FpML-5/reporting")]
	public class OptionExerciseCt : AbstractEventCt {
              
                /// <summary>
                /// The Option Seller.
                /// </summary>
                [LxElementCt("optionSeller", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public PartyReferenceCt OptionSeller {
                    get;
                    set;
                }
                
                /// <summary>
                /// The Option Buyer.
                /// </summary>
                [LxElementCt("optionBuyer", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public PartyReferenceCt OptionBuyer {
                    get;
                    set;
                }
                
                /// <summary>
                /// The Trade that was exercised.
                /// </summary>
                [LxElementCt("originalTrade", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public TradeCt OriginalTrade {
                    get;
                    set;
                }
                
                /// <summary>
                /// The exercise date. If not supplied then today&#39;&#39;s date is assumed.
                /// </summary>
                [LxElementValue("exerciseDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.date, MinOccurs=0, MaxOccurs=1)]
                public LxDateTime? ExerciseDate {
                    // Null omits the element, and today's date is then assumed. Only the date part
                    // is written, as an XSD date.
                    get;
                    set;
                }
                
                /// <summary>
                /// The exercise time. This could just be a time, or it could be a reference to a particular time zone as in Option styles defining expiration time. If not supplied then assume Expiration time of original trade.
                /// </summary>
                [LxElementValue("exerciseTime", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.time, MinOccurs=0, MaxOccurs=1)]
                public LxDateTime? ExerciseTime {
                    // Written as an XSD time with no date; when it is omitted, the original
                    // trade's expiration time applies.
                    get;
                    set;
                }
                
                /// <summary>
                /// True if the option expires at the exercise time seen by all parties. If false then expiration will have some other time.
                /// </summary>
                [LxElementValue("expiry", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.xboolean, MinOccurs=0, MaxOccurs=1)]
                public bool? Expiry {
                    // Null omits the element; true means expiry at the exercise time seen by all
                    // parties.
                    get;
                    set;
                }
                
                /// <summary>
                /// Whether the exercise is full (true) or partial (false).
                /// </summary>
                [LxElementValue("fullExercise", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.xboolean, MinOccurs=0, MaxOccurs=1)]
                public bool? FullExercise {
                    // true is a full exercise and false a partial one; null leaves the element
                    // out, so neither is stated.
                    get;
                    set;
                }
                
                /// <summary>
                /// InnerClass of information identifying the notional amount for individual options being exercised.
                /// </summary>
                [LxElementCt("exerciseInNotionalAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public MoneyCt ExerciseInNotionalAmount {
                    get;
                    set;
                }
                
                /// <summary>
                /// Innerclass of the outstanding notional amount for the option following the exercise.
                /// </summary>
                [LxElementCt("outstandingNotionalAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public MoneyCt OutstandingNotionalAmount {
                    // The notional left after this exercise: exercising 3 million of 10 million
                    // leaves 7 million.
                    get;
                    set;
                }
                
                /// <summary>
                /// Value identifying the number of options to be exercised.
                /// </summary>
                [LxElementValue("exerciseInNumberOfOptions", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.xdecimal, MinOccurs=0, MaxOccurs=1)]
                public BigDecimal? ExerciseInNumberOfOptions {
                    get;
                    set;
                }
                
                /// <summary>
                /// Value identifying the outstanding number of options following this exercise.
                /// </summary>
                [LxElementValue("outstandingNumberOfOptions", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.xdecimal, MinOccurs=0, MaxOccurs=1)]
                public BigDecimal? OutstandingNumberOfOptions {
                    // No MinExclusive is set here, so 0 is accepted; a full exercise can leave 0
                    // options outstanding.
                    get;
                    set;
                }
                
                /// <summary>
                /// Value identifying the number of option unit to be exercised.
                /// </summary>
                [LxElementValue("exerciseInNumberOfUnits", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.xdecimal, MinOccurs=0, MaxOccurs=1)]
                public BigDecimal? ExerciseInNumberOfUnits {
                    get;
                    set;
                }
                
                /// <summary>
                /// Value identifying the outstanding number of units following this exercise.
                /// </summary>
                [LxElementValue("outstandingNumberOfUnits", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.xdecimal, MinOccurs=0, MaxOccurs=1)]
                public BigDecimal? OutstandingNumberOfUnits {
                    // Works like OutstandingNumberOfOptions but counts units, and 0 is accepted.
                    get;
                    set;
                }
                
                /// <summary>
                /// Used to identify physical or cash settlement.
                /// </summary>
                [LxElementValue("settlementType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
                public SettlementTypeEnumEnum? SettlementType {
                    get;
                    set;
                }
                
                /// <summary>
                /// The cash settlement. There is no fixed requirement where this is specified, the NonNegativePayment shows the amount being paid by the Option Seller to the Option Buyer.
                /// </summary>
                [LxElementCt("cashSettlement", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public SimplePaymentCt CashSettlement {
                    // The payment goes from the option seller to the option buyer.
                    get;
                    set;
                }
                
                /// <summary>
                /// The Physical Settlement. This has no fixed schema because we do not know what data objects are being delivered as part of the asset exchange.
                /// </summary>
                [LxElementCt("physicalSettlement", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public PhysicalSettlementCt PhysicalSettlement {
                    // Carries no fixed structure, because the assets delivered are not known in
                    // advance.
                    get;
                    set;
                }
                
                /// <summary>
                /// An amount of a cash payment. A zero term is a default equivalent to omitting the xsd:minInclusive enumerator.
                /// </summary>
                [LxElementCt("payment", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public NonNegativePaymentCt Payment {
                    // The amount must be zero or more, and zero is the default.
                    get;
                    set;
                }
                
                /// <summary>
                /// The identifiers of the trade.
                /// </summary>
                [LxElementCt("tradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
                public List<PartyTradeIdentifierCt> TradeIdentifiers {
                    // Get-only and never null; an empty list writes no tradeIdentifier elements.
                    get;
                } = new List<PartyTradeIdentifierCt>();
	}
}
