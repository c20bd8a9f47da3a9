using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
        /// <summary>
        /// A type defining the parameters for an early termination event.
        /// </summary>
        [LxSimpleComplexTypeDefinition("OptionalEarlyTermination", "http://www.fpml.org/FpML-5/reporting")]
	public class OptionalEarlyTerminationCt {
              
                /// <summary>
                /// A flag which indicates whether the option to terminate the trade is unilateral with respect to the single party that is marked with the attribute. The option can be exercised by the specified party without the consent of the counterparty. The party that is not mentioned has no right to terminate the trade. Use in conjunction with *nonOptionalNotional*.
                /// </summary>
                [LxElementCt("singlePartyOption", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public SinglePartyOptionCt SinglePartyOption {
                    // Null omits the element; when it is set, only the marked party holds the
                    // right to terminate.
                    get;
                    set;
                }
                
                /// <summary>
                /// The actual exercise (substitution for the abstract element in a choice construct)
                /// </summary>
                [LxElementSubstGrp(new Type[] { typeof(AmericanExerciseElm), typeof(BermudaExerciseElm), typeof(EuropeanExerciseElm) }, MinOccurs=0, MaxOccurs=1)]
                public ExerciseCt Exercise {
                    // The runtime picks the american, bermuda or european element name from the
                    // substitution group listed in the attribute, so the object assigned here must
                    // belong to one of those three.
                    get;
                    set;
                }

                /// <summary>
                /// A flag which indicates whether the option buyer will be required to send a follow-up confirmation after the exercise has been declared.
                /// </summary>
                [LxElementValue("followUpConfirmation", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.xboolean, MinOccurs=0, MaxOccurs=1)]
                public bool? FollowUpConfirmation {
                    // Null leaves the flag out, which is not the same as writing false.
                    get;
                    set;
                }
                
                /// <summary>
                /// The party responsible for making all calculations and determinations required to exercise this early termination option.
                /// </summary>
                [LxElementCt("calculationAgent", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public CalculationAgentCt CalculationAgent {
                    get;
                    set;
                }
                
                /// <summary>
                /// A flag which indicates whether the early termination should be cash settled.
                /// </summary>
                [LxElementCt("cashSettlement", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public CashSettlementCt CashSettlement {
                    // Null omits cashSettlement; the element's presence is what marks cash
                    // settlement.
                    get;
                    set;
                }
                
                /// <summary>
                /// Allows the definition of the early termination dates in two ways: firstly as a set of fully adjusted dates and secondly as a set of dates to be adjusted. If specified, the fully adjusted dates should be applied for early termination, otherwise the unadjusted dates should be applied. This is an optional construct that can be used to express the effective date and expiration date for each option exercise permitted under the Transaction (other than the Initial Exercise Date).
                /// </summary>
                [LxElementCt("optionalEarlyTerminationAdjustedDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public OptionalEarlyTerminationAdjustedDatesCt OptionalEarlyTerminationAdjustedDates {
                    // When set, these fully adjusted dates are the ones applied; otherwise the
                    // unadjusted dates apply.
                    get;
                    set;
                }
                
                /// <summary>
                /// A notice of early termination to the counterparty. The party sending this notice, could be the buyer, or the seller.
                /// </summary>
                [LxElementCt("exerciseNotice", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
                public List<ExerciseNoticeCt> ExerciseNotices {
                    // Get-only and never null; each notice added writes one exerciseNotice
                    // element, and an empty list writes none.
                    get;
                } = new List<ExerciseNoticeCt>();
	}
}
