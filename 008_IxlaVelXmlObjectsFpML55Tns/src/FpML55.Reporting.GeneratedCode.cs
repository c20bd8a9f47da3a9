      using IxlaVel.XmlObjects.Attribution;
      using IxlaVel.XmlObjects;
      using System;
      using System.Collections.Generic;
      using System.Numerics;
      
      
      namespace IxlaVel.XmlObjects.FpML55.Tns {
      
        
        /// <summary>
        /// Class to represent the complexType InterestPeriodCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("InterestPeriod", "http://www.fpml.org/FpML-5/reporting")]
        public class InterestPeriodCt {
            
            /// <summary>
            /// Element 'startDate' of type {http://www.w3.org/2001/XMLSchema}dateTime
            /// </summary>
            [LxElementValue("startDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.TNS, XsdType.DateTime, MinOccurs=0, MaxOccurs=1)]
            public Nullable<LxDateTime> StartDate {
                // Nullable so that an absent optional startDate (MinOccurs=0) stays distinct from
                // any real date; null stands for the element not being present.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'endDate' of type {http://www.w3.org/2001/XMLSchema}dateTime
            /// </summary>
            [LxElementValue("endDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.TNS, XsdType.DateTime, MinOccurs=0, MaxOccurs=1)]
            public Nullable<LxDateTime> EndDate {
                // Same as StartDate: null means no endDate element. Nothing here checks that
                // EndDate falls after StartDate, so callers must keep that order themselves.
                get;
                set;
            }
        }
    
        
        /// <summary>
        /// Class to represent the complexType InterestRateStreamCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("InterestRateStream", "http://www.fpml.org/FpML-5/reporting")]
        public class InterestRateStreamCt : LegCt {
            
            /// <summary>
            /// Element 'payerPartyReference' of type 'PartyReferenceCt'
            /// </summary>
            [LxElementCt("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public PartyReferenceCt PayerPartyReference {
                // Every element of this leg is declared with MinOccurs=0, so each reference may be
                // null. A null payer or receiver reference means that element is absent, not that
                // the party is empty.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'payerAccountReference' of type 'AccountReferenceCt'
            /// </summary>
            [LxElementCt("payerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public AccountReferenceCt PayerAccountReference {
                // The account references are separate from the party references. Setting one does
                // not fill or check the other.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'receiverPartyReference' of type 'PartyReferenceCt'
            /// </summary>
            [LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public PartyReferenceCt ReceiverPartyReference {
                // Receiver mirrors payer. Nothing in this class stops both references from
                // pointing at the same party.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'receiverAccountReference' of type 'AccountReferenceCt'
            /// </summary>
            [LxElementCt("receiverAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public AccountReferenceCt ReceiverAccountReference {
                get;
                set;
            }
            
            /// <summary>
            /// Element 'calculationPeriodDates' of type 'CalculationPeriodDatesCt'
            /// </summary>
            [LxElementCt("calculationPeriodDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public CalculationPeriodDatesCt CalculationPeriodDates {
                // The date, amount and stub blocks are independent optional properties. Nothing
                // here ties one to the others being present.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'paymentDates' of type 'PaymentDatesCt'
            /// </summary>
            [LxElementCt("paymentDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public PaymentDatesCt PaymentDates {
                get;
                set;
            }
            
            /// <summary>
            /// Element 'resetDates' of type 'ResetDatesCt'
            /// </summary>
            [LxElementCt("resetDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public ResetDatesCt ResetDates {
                get;
                set;
            }
            
            /// <summary>
            /// Element 'calculationPeriodAmount' of type 'CalculationPeriodAmountCt'
            /// </summary>
            [LxElementCt("calculationPeriodAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public CalculationPeriodAmountCt CalculationPeriodAmount {
                get;
                set;
            }
            
            /// <summary>
            /// Element 'stubCalculationPeriodAmount' of type 'StubCalculationPeriodAmountCt'
            /// </summary>
            [LxElementCt("stubCalculationPeriodAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public StubCalculationPeriodAmountCt StubCalculationPeriodAmount {
                // Optional. Null means the stub element is left out, while the main
                // CalculationPeriodAmount may still be set.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'principalExchanges' of type 'PrincipalExchangesCt'
            /// </summary>
            [LxElementCt("principalExchanges", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public PrincipalExchangesCt PrincipalExchanges {
                get;
                set;
            }
            
            /// <summary>
            /// Element 'cashflows' of type 'CashflowsCt'
            /// </summary>
            [LxElementCt("cashflows", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public CashflowsCt Cashflows {
                get;
                set;
            }
            
            /// <summary>
            /// Element 'settlementProvision' of type 'SettlementProvisionCt'
            /// </summary>
            [LxElementCt("settlementProvision", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public SettlementProvisionCt SettlementProvision {
                get;
                set;
            }
            
            /// <summary>
            /// Element 'formula' of type 'FormulaCt'
            /// </summary>
            [LxElementCt("formula", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public FormulaCt Formula {
                // Optional formula element of this leg. Null means no formula element.
                get;
                set;
            }
        }
    
        
        /// <summary>
        /// Class to represent the complexType InterestRateStreamReferenceCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("InterestRateStreamReference", "http://www.fpml.org/FpML-5/reporting")]
        public class InterestRateStreamReferenceCt : ReferenceCt {
            
            /// <summary>
            /// Attribute 'href'
            /// </summary>
            [LxAttribute("href", "", LxValueType.TNS, XsdType.AnyURI, Required=true)]
            public string Href {
                // The href attribute is Required=true, so it starts as "" instead of null and the
                // property always has a string to write. An empty string still has to be replaced
                // by the id of the referenced stream for the reference to resolve.
                get;
                set;
            } = "";
        }
    
        
        /// <summary>
        /// Class to represent the complexType InterestRequirementCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("InterestRequirement", "http://www.fpml.org/FpML-5/reporting")]
        public class InterestRequirementCt {
            
            /// <summary>
            /// Element 'interestPeriod' of type 'InterestPeriodCt'
            /// </summary>
            [LxElementCt("interestPeriod", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public InterestPeriodCt InterestPeriod {
                // The period is optional. A requirement can carry direction data with no
                // interestPeriod element.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'variationMargin' of type 'InterestDirectionCt'
            /// </summary>
            [LxElementCt("variationMargin", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public InterestDirectionCt VariationMargin {
                // Holds at most one element (MaxOccurs=1), unlike SegregatedIndependentAmounts
                // below, which repeats.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'segregatedIndependentAmount' of type 'InterestDirectionCt'
            /// </summary>
            [LxElementCt("segregatedIndependentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
            public List<InterestDirectionCt> SegregatedIndependentAmounts {
                // The property is get-only and starts as an empty list, so it is never null.
                // Callers add to it rather than assign it. An empty list means zero
                // segregatedIndependentAmount elements, and each entry maps to one element in list
                // order.
                get;
            } = new List<InterestDirectionCt>();
        }
    
        
        /// <summary>
        /// Class to represent the complexType InterestResponseCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("InterestResponse", "http://www.fpml.org/FpML-5/reporting")]
        public class InterestResponseCt {
            
            /// <summary>
            /// Element 'interestApproved' of type {http://www.w3.org/2001/XMLSchema}boolean
            /// </summary>
            [LxElementValue("interestApproved", "http://www.fpml.org/FpML-5/reporting", LxValueType.TNS, XsdType.Boolean, MinOccurs=0, MaxOccurs=1)]
            public Nullable<bool> InterestApproved {
                // Three states: true, false, or null when interestApproved is absent. Do not read
                // null as false.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'interestResponseReason' of type 'InterestResponseReasonCt'
            /// </summary>
            [LxElementCt("interestResponseReason", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
            public List<InterestResponseReasonCt> InterestResponseReasons {
                // Get-only and starts empty. Zero reasons is allowed (MinOccurs=0), even when
                // InterestApproved is false.
                get;
            } = new List<InterestResponseReasonCt>();
        }
    
        
        /// <summary>
        /// Class to represent the complexType InterestResponseReasonCodeCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("InterestResponseReasonCode", "http://www.fpml.org/FpML-5/reporting")]
        public class InterestResponseReasonCodeCt {
            
            /// <summary>
            /// Attribute 'collateralInterestResponseReasonScheme'
            /// </summary>
            [LxAttribute("collateralInterestResponseReasonScheme", "", LxValueType.TNS, XsdType.Token, Default="http://www.fpml.org/coding-scheme/collateral-interest-response-reason")]
            public string CollateralInterestResponseReasonScheme {
                // The schema gives this attribute a default coding-scheme URI, but the property
                // itself starts null. Code that reads it should treat null as that default.
                get;
                set;
            }
            
            /// <summary>
            /// The code text is a normalizedString limited to 255 characters by MaxLength. Longer
            /// values break that rule and are not trimmed here.
            /// </summary>
            [LxValue(LxValueType.TNS, XsdType.NormalizedString, MaxLength="255")]
            public string Value {
                // Starts as "" so that the element text is never null.
                get;
                set;
            } = "";
        }
    
        
        /// <summary>
        /// Class to represent the complexType InterestResponseReasonCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("InterestResponseReason", "http://www.fpml.org/FpML-5/reporting")]
        public class InterestResponseReasonCt {
            
            /// <summary>
            /// Element 'reasonCode' of type 'InterestResponseReasonCodeCt'
            /// </summary>
            [LxElementCt("reasonCode", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public InterestResponseReasonCodeCt ReasonCode {
                // Optional. A reason can carry only free-text descriptions and no code.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'description' of type {http://www.w3.org/2001/XMLSchema}string
            /// </summary>
            [LxElementValue("description", "http://www.fpml.org/FpML-5/reporting", LxValueType.TNS, XsdType.String, MinOccurs=0, MaxOccurs=Int32.MaxValue)]
            public List<string> Descriptions {
                // Repeating description elements. The list starts empty and is never null, and its
                // order follows element order.
                get;
            } = new List<string>();
        }
    
        
        /// <summary>
        /// Class to represent the complexType InterestShortFallCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("InterestShortFall", "http://www.fpml.org/FpML-5/reporting")]
        public class InterestShortFallCt {
            
            /// <summary>
            /// Element 'interestShortfallCap' of type 'InterestShortfallCapEnumEnum'
            /// </summary>
            [LxElementValue("interestShortfallCap", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.TNS, MinOccurs=0, MaxOccurs=1)]
            public Nullable<InterestShortfallCapEnumEnum> InterestShortfallCap {
                // Nullable enum: null means no interestShortfallCap element, as opposed to any
                // member of InterestShortfallCapEnumEnum.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'compounding' of type {http://www.w3.org/2001/XMLSchema}boolean
            /// </summary>
            [LxElementValue("compounding", "http://www.fpml.org/FpML-5/reporting", LxValueType.TNS, XsdType.Boolean, MinOccurs=0, MaxOccurs=1)]
            public Nullable<bool> Compounding {
                // Three states, so an absent compounding flag is not the same as false.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'rateSource' of type 'FloatingRateIndexCt'
            /// </summary>
            [LxElementCt("rateSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public FloatingRateIndexCt RateSource {
                // Optional rate source. Null leaves the element out.
                get;
                set;
            }
        }
    
        
        /// <summary>
        /// Class to represent the complexType InterestStatementCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("InterestStatement", "http://www.fpml.org/FpML-5/reporting")]
        public class InterestStatementCt : NotificationMessageCt {
            
            /// <summary>
            /// Element 'issuerPartyReference' of type 'PartyReferenceCt'
            /// </summary>
            [LxElementCt("issuerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public PartyReferenceCt IssuerPartyReference {
                // Issuer and receiver are plain references. The parties they point to are expected
                // among the Parties list of the same message.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'receiverPartyReference' of type 'PartyReferenceCt'
            /// </summary>
            [LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public PartyReferenceCt ReceiverPartyReference {
                get;
                set;
            }
            
            /// <summary>
            /// Element 'creditSupportAgreement' of type 'CreditSupportAgreementCt'
            /// </summary>
            [LxElementCt("creditSupportAgreement", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public CreditSupportAgreementCt CreditSupportAgreement {
                get;
                set;
            }
            
            /// <summary>
            /// Element 'interestRequirement' of type 'InterestStatementRequirementCt'
            /// </summary>
            [LxElementCt("interestRequirement", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public InterestStatementRequirementCt InterestRequirement {
                // This uses InterestStatementRequirementCt, whose directions are
                // InterestStatementDirectionCt, not InterestRequirementCt. The two types are not
                // interchangeable.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'comment' of type {http://www.w3.org/2001/XMLSchema}string
            /// </summary>
            [LxElementValue("comment", "http://www.fpml.org/FpML-5/reporting", LxValueType.TNS, XsdType.String, MinOccurs=0, MaxOccurs=1)]
            public string Comment {
                // A single optional string. Null omits the element, while "" would write an empty
                // one.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'party' of type 'PartyCt'
            /// </summary>
            [LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
            public List<PartyCt> Parties {
                // Get-only and starts empty. PartyReference href values elsewhere in the message
                // refer to ids of the entries added here.
                get;
            } = new List<PartyCt>();
            
            /// <summary>
            /// Element 'account' of type 'AccountCt'
            /// </summary>
            [LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
            public List<AccountCt> Accounts {
                // Get-only and starts empty, with one account element per entry.
                get;
            } = new List<AccountCt>();
        }
    
        
        /// <summary>
        /// Class to represent the complexType InterestStatementDirectionCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("InterestStatementDirection", "http://www.fpml.org/FpML-5/reporting")]
        public class InterestStatementDirectionCt {
            
            /// <summary>
            /// Element 'singleDirection' of type 'SingleDirectionInterestStatementRequirementCt'
            /// </summary>
            [LxElementCt("singleDirection", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public SingleDirectionInterestStatementRequirementCt SingleDirection {
                // SingleDirection and BothDirections are two independent optional properties.
                // Nothing in this class prevents both from being set or both from being null.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'bothDirections' of type 'BothDirectionsInterestStatementRequirementCt'
            /// </summary>
            [LxElementCt("bothDirections", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public BothDirectionsInterestStatementRequirementCt BothDirections {
                get;
                set;
            }
        }
    
        
        /// <summary>
        /// Class to represent the complexType InterestStatementRequirementCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("InterestStatementRequirement", "http://www.fpml.org/FpML-5/reporting")]
        public class InterestStatementRequirementCt {
            
            /// <summary>
            /// Element 'interestPeriod' of type 'InterestPeriodCt'
            /// </summary>
            [LxElementCt("interestPeriod", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public InterestPeriodCt InterestPeriod {
                // Same shape as InterestRequirementCt, but its direction type differs.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'variationMargin' of type 'InterestStatementDirectionCt'
            /// </summary>
            [LxElementCt("variationMargin", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public InterestStatementDirectionCt VariationMargin {
                get;
                set;
            }
            
            /// <summary>
            /// Element 'segregatedIndependentAmount' of type 'InterestStatementDirectionCt'
            /// </summary>
            [LxElementCt("segregatedIndependentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
            public List<InterestStatementDirectionCt> SegregatedIndependentAmounts {
                get;
            } = new List<InterestStatementDirectionCt>();
        }
    
        
        /// <summary>
        /// Class to represent the complexType InterestStatusCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("InterestStatus", "http://www.fpml.org/FpML-5/reporting")]
        public class InterestStatusCt : ResponseMessageCt {
            
            /// <summary>
            /// Element 'issuerPartyReference' of type 'PartyReferenceCt'
            /// </summary>
            [LxElementCt("issuerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public PartyReferenceCt IssuerPartyReference {
                // A response message, since it derives from ResponseMessageCt. It holds the same
                // issuer, receiver and agreement fields as the statement it answers.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'receiverPartyReference' of type 'PartyReferenceCt'
            /// </summary>
            [LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public PartyReferenceCt ReceiverPartyReference {
                get;
                set;
            }
            
            /// <summary>
            /// Element 'creditSupportAgreement' of type 'CreditSupportAgreementCt'
            /// </summary>
            [LxElementCt("creditSupportAgreement", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public CreditSupportAgreementCt CreditSupportAgreement {
                get;
                set;
            }
            
            /// <summary>
            /// Element 'variationMargin' of type 'InterestResponseCt'
            /// </summary>
            [LxElementCt("variationMargin", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public InterestResponseCt VariationMargin {
                // Answers the variationMargin side with an InterestResponseCt, which carries
                // approval and reasons. At most one is allowed.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'segregatedIndependentAmount' of type 'InterestResponseCt'
            /// </summary>
            [LxElementCt("segregatedIndependentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
            public List<InterestResponseCt> SegregatedIndependentAmounts {
                // Get-only and starts empty. Each entry is the response for one segregated
                // independent amount, in element order.
                get;
            } = new List<InterestResponseCt>();
            
            /// <summary>
            /// Element 'party' of type 'PartyCt'
            /// </summary>
            [LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
            public List<PartyCt> Parties {
                get;
            } = new List<PartyCt>();
            
            /// <summary>
            /// Element 'account' of type 'AccountCt'
            /// </summary>
            [LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
            public List<AccountCt> Accounts {
                get;
            } = new List<AccountCt>();
        }
    
        
        /// <summary>
        /// Class to represent the complexType InterestStatusRetractedCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("InterestStatusRetracted", "http://www.fpml.org/FpML-5/reporting")]
        public class InterestStatusRetractedCt : NonCorrectableRequestMessageCt {
            
            /// <summary>
            /// Element 'issuerPartyReference' of type 'PartyReferenceCt'
            /// </summary>
            [LxElementCt("issuerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public PartyReferenceCt IssuerPartyReference {
                // A retraction that derives from NonCorrectableRequestMessageCt. It has no
                // agreement or amount fields, only parties, accounts and reasons.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'receiverPartyReference' of type 'PartyReferenceCt'
            /// </summary>
            [LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public PartyReferenceCt ReceiverPartyReference {
                get;
                set;
            }
            
            /// <summary>
            /// Element 'party' of type 'PartyCt'
            /// </summary>
            [LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
            public List<PartyCt> Parties {
                get;
            } = new List<PartyCt>();
            
            /// <summary>
            /// Element 'account' of type 'AccountCt'
            /// </summary>
            [LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
            public List<AccountCt> Accounts {
                get;
            } = new List<AccountCt>();
            
            /// <summary>
            /// Element 'collateralRetractionReason' of type 'CollateralRetractionReasonCt'
            /// </summary>
            [LxElementCt("collateralRetractionReason", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
            public List<CollateralRetractionReasonCt> CollateralRetractionReasons {
                // Get-only and starts empty. Zero retraction reasons is allowed by MinOccurs=0.
                get;
            } = new List<CollateralRetractionReasonCt>();
        }
    
        
        /// <summary>
        /// Class to represent the complexType IntermediaryInformationCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("IntermediaryInformation", "http://www.fpml.org/FpML-5/reporting")]
        public class IntermediaryInformationCt {
            
            /// <summary>
            /// Element 'routingIds' of type 'RoutingIdsCt'
            /// </summary>
            [LxElementCt("routingIds", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public RoutingIdsCt RoutingIds {
                // RoutingIds, RoutingExplicitDetails and RoutingIdsAndExplicitDetails are three
                // separate optional properties. This class does not enforce any one of them being
                // set.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'routingExplicitDetails' of type 'RoutingExplicitDetailsCt'
            /// </summary>
            [LxElementCt("routingExplicitDetails", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public RoutingExplicitDetailsCt RoutingExplicitDetails {
                get;
                set;
            }
            
            /// <summary>
            /// Element 'routingIdsAndExplicitDetails' of type 'RoutingIdsAndExplicitDetailsCt'
            /// </summary>
            [LxElementCt("routingIdsAndExplicitDetails", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public RoutingIdsAndExplicitDetailsCt RoutingIdsAndExplicitDetails {
                get;
                set;
            }
            
            /// <summary>
            /// Element 'intermediarySequenceNumber' of type {http://www.w3.org/2001/XMLSchema}positiveInteger
            /// </summary>
            [LxElementValue("intermediarySequenceNumber", "http://www.fpml.org/FpML-5/reporting", LxValueType.TNS, XsdType.PositiveInteger, MinOccurs=0, MaxOccurs=1)]
            public Nullable<BigInteger> IntermediarySequenceNumber {
                // BigInteger because xs:positiveInteger has no upper bound. The schema type also
                // requires a value of 1 or more, so 0 or a negative value breaks it even though
                // BigInteger can hold one. Null means the element is absent.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'intermediaryPartyReference' of type 'PartyReferenceCt'
            /// </summary>
            [LxElementCt("intermediaryPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public PartyReferenceCt IntermediaryPartyReference {
                // The intermediary is given by reference only. The party it names must be defined
                // elsewhere in the message.
                get;
                set;
            }
        }
    
        
        /// <summary>
        /// Class to represent the complexType InterpolationMethodCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("InterpolationMethod", "http://www.fpml.org/FpML-5/reporting")]
        public class InterpolationMethodCt {
            
            /// <summary>
            /// Attribute 'interpolationMethodScheme'
            /// </summary>
            [LxAttribute("interpolationMethodScheme", "", LxValueType.TNS, XsdType.Token, Default="http://www.fpml.org/coding-scheme/interpolation-method")]
            public string InterpolationMethodScheme {
                // Starts null even though the schema declares a default scheme URI, so a reader
                // should fall back to that URI when this is null.
                get;
                set;
            }
            
            /// <summary>
            /// normalizedString capped at 255 characters by MaxLength.
            /// </summary>
            [LxValue(LxValueType.TNS, XsdType.NormalizedString, MaxLength="255")]
            public string Value {
                get;
                set;
            } = "";
        }
    
        
        /// <summary>
        /// Class to represent the complexType IssuerIdCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("IssuerId", "http://www.fpml.org/FpML-5/reporting")]
        public class IssuerIdCt {
            
            /// <summary>
            /// Attribute 'issuerIdScheme'
            /// </summary>
            [LxAttribute("issuerIdScheme", "", LxValueType.TNS, XsdType.Token)]
            public string IssuerIdScheme {
                // No default scheme is declared for this attribute, unlike the scheme attributes
                // that carry Default, so null simply means no scheme is given.
                get;
                set;
            }
            
            /// <summary>
            /// The issuer id text, capped at 255 characters. It starts as "" and is never null by
            /// default.
            /// </summary>
            [LxValue(LxValueType.TNS, XsdType.NormalizedString, MaxLength="255")]
            public string Value {
                get;
                set;
            } = "";
        }
    
        
        /// <summary>
        /// Class to represent the complexType KnockCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("Knock", "http://www.fpml.org/FpML-5/reporting")]
        public class KnockCt {
            
            /// <summary>
            /// Element 'knockIn' of type 'TriggerEventCt'
            /// </summary>
            [LxElementCt("knockIn", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public TriggerEventCt KnockIn {
                // KnockIn and KnockOut are independent optional triggers. Either, both or neither
                // may be set.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'knockOut' of type 'TriggerEventCt'
            /// </summary>
            [LxElementCt("knockOut", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public TriggerEventCt KnockOut {
                get;
                set;
            }
        }
    
        
        /// <summary>
        /// Class to represent the complexType LagCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("Lag", "http://www.fpml.org/FpML-5/reporting")]
        public class LagCt {
            
            /// <summary>
            /// Attribute 'id'
            /// </summary>
            [LxAttribute("id", "", LxValueType.TNS, XsdType.ID)]
            public string Id {
                // xs:ID, so the value must be unique within the document. LagReferenceCt.Href
                // points at it.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'lagDuration' of type 'PeriodCt'
            /// </summary>
            [LxElementCt("lagDuration", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public PeriodCt LagDuration {
                // Both periods are optional, and null means the element is omitted.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'firstObservationDateOffset' of type 'PeriodCt'
            /// </summary>
            [LxElementCt("firstObservationDateOffset", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public PeriodCt FirstObservationDateOffset {
                get;
                set;
            }
        }
    
        
        /// <summary>
        /// Class to represent the complexType LagReferenceCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("LagReference", "http://www.fpml.org/FpML-5/reporting")]
        public class LagReferenceCt : ReferenceCt {
            
            /// <summary>
            /// Attribute 'href'
            /// </summary>
            [LxAttribute("href", "", LxValueType.TNS, XsdType.AnyURI, Required=true)]
            public string Href {
                // Required attribute, so it starts as "". It must be set to a LagCt.Id for the
                // reference to resolve.
                get;
                set;
            } = "";
        }
    
        
        /// <summary>
        /// Class to represent the complexType LanguageCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("Language", "http://www.fpml.org/FpML-5/reporting")]
        public class LanguageCt {
            
            /// <summary>
            /// Attribute 'languageScheme'
            /// </summary>
            [LxAttribute("languageScheme", "", LxValueType.TNS, XsdType.Token)]
            public string LanguageScheme {
                // Optional scheme with no declared default. Null omits the attribute.
                get;
                set;
            }
            
            /// <summary>
            /// Language code text, normalizedString limited to 255 characters.
            /// </summary>
            [LxValue(LxValueType.TNS, XsdType.NormalizedString, MaxLength="255")]
            public string Value {
                get;
                set;
            } = "";
        }
    
        
        /// <summary>
        /// Class to represent the complexType LcSummaryCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("LcSummary", "http://www.fpml.org/FpML-5/reporting")]
        public class LcSummaryCt {
            
            /// <summary>
            /// Element 'identifier' of type 'ContractIdentifierCt'
            /// </summary>
            [LxElementCt("identifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
            public List<ContractIdentifierCt> Identifiers {
                // Get-only and starts empty. A summary can hold zero or many contract identifiers.
                get;
            } = new List<ContractIdentifierCt>();
        }
    
        
        /// <summary>
        /// Class to represent the complexType LegalEntityCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("LegalEntity", "http://www.fpml.org/FpML-5/reporting")]
        public class LegalEntityCt {
            
            /// <summary>
            /// Attribute 'id'
            /// </summary>
            [LxAttribute("id", "", LxValueType.TNS, XsdType.ID)]
            public string Id {
                // xs:ID that must be unique in the document. LegalEntityReferenceCt.Href refers to
                // it.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'entityName' of type 'EntityNameCt'
            /// </summary>
            [LxElementCt("entityName", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
            public EntityNameCt EntityName {
                // Optional name. An entity can be identified by EntityIds alone.
                get;
                set;
            }
            
            /// <summary>
            /// Element 'entityId' of type 'EntityIdCt'
            /// </summary>
            [LxElementCt("entityId", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
            public List<EntityIdCt> EntityIds {
                // Get-only and starts empty. Entries map to entityId elements in list order.
                get;
            } = new List<EntityIdCt>();
        }
    
        
        /// <summary>
        /// Class to represent the complexType LegalEntityReferenceCt.
        /// </summary>
        [LxSimpleComplexTypeDefinition("LegalEntityReference", "http://www.fpml.org/FpML-5/reporting")]
        public class LegalEntityReferenceCt : ReferenceCt {
            
            /// <summary>
            /// Attribute 'href'
            /// </summary>
            [LxAttribute("href", "", LxValueType.TNS, XsdType.AnyURI, Required=true)]
            public string Href {
                // Required, so it starts as "". It should carry the Id of a LegalEntityCt in the
                // same document.
                get;
                set;
            } = "";
        }
    }
