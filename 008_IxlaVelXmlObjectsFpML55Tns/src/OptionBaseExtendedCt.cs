using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ns;
using System;
using System.Linq;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
        /// <summary>
        /// A complex containing the types extensions to OptionBase which allow modelling of most options. Options provide a buyer the right, but not the obligation, to buy or sell something at a pre-arranged price.
        /// </summary>
        [LxSimpleComplexTypeDefinition("OptionBaseExtended", "http://www.fpml.org/FpML-5/reporting", IsAbstract=true)]
	public abstract class OptionBaseExtendedCt : OptionBaseCt {
              
                /// <summary>
                /// A payment to/from one party to the other.
                /// </summary>
                [LxElementCt("premium", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public PremiumCt Premium {
                    // Null omits the premium, since the schema makes it optional.
                    get;
                    set;
                }
                
                /// <summary>
                /// The actual exercise (substitution for the abstract element in a choice construct)
                /// </summary>
                [LxElementSubstGrp(new Type[] { typeof(AmericanExerciseElm), typeof(BermudaExerciseElm), typeof(EuropeanExerciseElm) }, MinOccurs=0, MaxOccurs=1)]
                public ExerciseCt Exercise {
                    // Shares its substitution group with the exercise in
                    // OptionalEarlyTerminationCt; the element name comes from the runtime type of
                    // the assigned object.
                    get;
                    set;
                }

                /// <summary>
                /// Specifies the procedure for exercising the option.
                /// </summary>
                [LxElementCt("exerciseProcedure", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public ExerciseProcedureCt ExerciseProcedure {
                    get;
                    set;
                }
                
                /// <summary>
                /// Represents various features that the option contract may contain. The nested type contains all the currently supported features of the option. The reason why this is a single &lt;xs:element&gt; and not a &lt;xs:choice&gt; is because it is possible that the option has multiple features. Each of the child elements themselves are structured as &lt;xs:choice&gt;.
                /// </summary>
                [LxElementCt("feature", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public OptionFeatureCt Feature {
                    // A single element that carries several feature children, so one option can
                    // have more than one feature at once.
                    get;
                    set;
                }
                
                /// <summary>
                /// A reference to the notional amount for the swap stream which describes the contingent payments. Note that not all nonOptionalNotional stream in swaption will necessarily have averageNotionalAmount defined.
                /// </summary>
                [LxElementCt("notionalReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public NotionalAmountReferenceCt NotionalReference {
                    // Refers to a notional defined elsewhere in the document rather than carrying
                    // an amount of its own.
                    get;
                    set;
                }
                
                /// <summary>
                /// The notional amount. This may be fixed, or may be determined as a result of market price observations.
                /// </summary>
                [LxElementCt("notionalAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public MoneyCt NotionalAmount {
                    // Null omits the element; the amount may be fixed or come from market
                    // observations.
                    get;
                    set;
                }
                
                /// <summary>
                /// The equity units represented by the option. Where delta-one units are traded, the NumberOfOptions element will usually be assumed to be one.
                /// </summary>
                [LxElementValue("optionEntitlement", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.xdecimal, MinOccurs=0, MaxOccurs=1, MinExclusive="0")]
                public BigDecimal? OptionEntitlement {
                    // Must be strictly greater than zero (MinExclusive 0), so 0 or a negative
                    // number fails schema validation. Null omits the element.
                    get;
                    set;
                }
                
                /// <summary>
                /// The currency of the option entitlement. Applicable, e.g., for quanto features.
                /// </summary>
                [LxElementCt("entitlementCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public CurrencyCt EntitlementCurrency {
                    // Only meaningful alongside OptionEntitlement, for example with a quanto
                    // feature.
                    get;
                    set;
                }
                
                /// <summary>
                /// The number of options being traded.
                /// </summary>
                [LxElementValue("numberOfOptions", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.xdecimal, MinOccurs=0, MaxOccurs=1, MinExclusive="0")]
                public BigDecimal? NumberOfOptions {
                    // Must be strictly greater than zero: 1 is valid, 0 is not. Null omits the
                    // element.
                    get;
                    set;
                }
                
                /// <summary>
                /// Used to identify how an exercise is settled, i.e. cash, physical.
                /// </summary>
                [LxElementValue("settlementType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
                public SettlementTypeEnumEnum? SettlementType {
                    // Null omits the element; when set, it is written as the schema enumeration
                    // value.
                    get;
                    set;
                }
                
                /// <summary>
                /// The settlement date for the Remaining Notional Amount (in this case the difference between PartialNotionalAmount and PreviousPartialExercise.partialAmount.
                /// </summary>
                [LxElementCt("settlementDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public AdjustableOrRelativeDateCt SettlementDate {
                    // Applies to the remaining notional, that is PartialNotionalAmount less
                    // PreviousPartialExercise.partialAmount: 10 million less 4 million leaves 6
                    // million.
                    get;
                    set;
                }
                
                /// <summary>
                /// This element captures a forward settlement amount but it is not used for current daily valuations. Rather, the valuation element is used in exerciseNotice.
                /// </summary>
                [LxElementCt("settlementAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public MoneyCt SettlementAmount {
                    // A forward amount only; daily valuations use the valuation element in
                    // exerciseNotice instead.
                    get;
                    set;
                }
                
                /// <summary>
                /// The settlement currency.
                /// </summary>
                [LxElementCt("settlementCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public CurrencyCt SettlementCurrency {
                    get;
                    set;
                }
	}
}
