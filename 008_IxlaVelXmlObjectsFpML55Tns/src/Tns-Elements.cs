/*
 * Declares one class per top-level element of the FpML reporting vocabulary. Each class carries
 * LxSimpleElementDefinition with the element's XML name, the reporting namespace string and
 * ElementScopeType.GlobalElement. Every class takes all of its content from a matching
 * complex-type class with the Ct suffix and adds no members, so the attribute and the class
 * identity are all that set it apart from its base type. Where the attribute sets IsAbstract =
 * true, the class is also C# abstract and has only a protected constructor, so an instance must
 * come from a derived class. Several element classes share one base type, and only the element
 * name tells them apart.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Runtime.CompilerServices;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// The element is abstract in both the attribute (IsAbstract = true) and the C# declaration.
    /// Keep the two flags in step; otherwise the attribute and the type would describe the element
    /// in two different ways.
    /// </summary>
    [LxSimpleElementDefinition("commoditySwapLeg", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = true)]
    public abstract class CommoditySwapLegElm : CommoditySwapLegCt
    {
        /// <summary>
        /// The constructor is protected and chains to the parameterless CommoditySwapLegCt
        /// constructor, so only subclasses can call it. The base type must keep an accessible
        /// parameterless constructor, or this line stops compiling.
        /// </summary>
        protected CommoditySwapLegElm() : base() { }
    }

    /// <summary>
    /// Concrete element classes like this one declare no constructor, so the compiler supplies a
    /// public parameterless one that calls the base type's parameterless constructor. The empty
    /// body means every property and behaviour comes from CommoditySwaptionCt.
    /// </summary>
    [LxSimpleElementDefinition("commoditySwaption", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class CommoditySwaptionElm : CommoditySwaptionCt
    {
    }

    [LxSimpleElementDefinition("convertibleBond", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class ConvertibleBondElm : ConvertibleBondCt
    {
    }

    /// <summary>
    /// The element name and base type diverge here: corporateAction maps onto
    /// CorporateActionEventCt. To find which element a base type serves, search by the attribute
    /// string rather than the class name.
    /// </summary>
    [LxSimpleElementDefinition("corporateAction", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class CorporateActionElm : CorporateActionEventCt
    {
    }

    [LxSimpleElementDefinition("correlationSwap", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class CorrelationSwapElm : CorrelationSwapCt
    {
    }

    [LxSimpleElementDefinition("creditCurve", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class CreditCurveElm : CreditCurveCt
    {
    }

    [LxSimpleElementDefinition("creditCurveValuation", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class CreditCurveValuationElm : CreditCurveValuationCt
    {
    }

    [LxSimpleElementDefinition("creditDefaultSwap", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class CreditDefaultSwapElm : CreditDefaultSwapCt
    {
    }

    [LxSimpleElementDefinition("creditDefaultSwapOption", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class CreditDefaultSwapOptionElm : CreditDefaultSwapOptionCt
    {
    }

    /// <summary>
    /// This is the first of several acknowledgement elements that all derive from
    /// AcknowledgementCt: creditEvent, dispute, eventActivityReport, exposureReport, margin and
    /// nettedTradeCashflows. A change to that base type alters every one of them, and only the
    /// class and its attribute name distinguish them.
    /// </summary>
    [LxSimpleElementDefinition("creditEventAcknowledgement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class CreditEventAcknowledgementElm : AcknowledgementCt
    {
    }

    /// <summary>
    /// Abstract element whose content model is CreditEventCt. The class cannot be instantiated, so
    /// any credit event object must come from a class deriving from it.
    /// </summary>
    [LxSimpleElementDefinition("creditEvent", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = true)]
    public abstract class CreditEventElm : CreditEventCt
    {
        protected CreditEventElm() : base() { }
    }

    /// <summary>
    /// ExceptionCt backs this element and also disputeException, eventActivityReportException,
    /// eventStatusException, exposureReportException, marginException, messageRejected and
    /// nettedTradeCashflowsException. Edits to ExceptionCt reach all of them at once.
    /// </summary>
    [LxSimpleElementDefinition("creditEventException", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class CreditEventExceptionElm : ExceptionCt
    {
    }

    [LxSimpleElementDefinition("creditEventNotice", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class CreditEventNoticeElm : CreditEventNoticeDocumentCt
    {
    }

    [LxSimpleElementDefinition("creditEventNotification", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class CreditEventNotificationElm : CreditEventNotificationCt
    {
    }

    [LxSimpleElementDefinition("creditEventNotificationRetracted", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class CreditEventNotificationRetractedElm : CreditEventNotificationRetractedCt
    {
    }

    /// <summary>
    /// The abstract curveInstrument element is built on the general AssetCt type rather than a
    /// curve-specific one. Whatever AssetCt declares is therefore what every instance derived from
    /// this class carries.
    /// </summary>
    [LxSimpleElementDefinition("curveInstrument", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = true)]
    public abstract class CurveInstrumentElm : AssetCt
    {
        /// <summary>
        /// As with the other abstract elements, the protected constructor only forwards to
        /// AssetCt's parameterless constructor and does no setup of its own.
        /// </summary>
        protected CurveInstrumentElm() : base() { }
    }

    [LxSimpleElementDefinition("dataDocument", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class DataDocumentElm : DataDocumentCt
    {
    }

    [LxSimpleElementDefinition("deposit", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class DepositElm : DepositCt
    {
    }

    [LxSimpleElementDefinition("disputeAcknowledgement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class DisputeAcknowledgementElm : AcknowledgementCt
    {
    }

    [LxSimpleElementDefinition("disputeException", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class DisputeExceptionElm : ExceptionCt
    {
    }

    [LxSimpleElementDefinition("disputeNotification", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class DisputeNotificationElm : DisputeNotificationCt
    {
    }

    [LxSimpleElementDefinition("disputeRetracted", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class DisputeRetractedElm : DisputeRetractedCt
    {
    }

    [LxSimpleElementDefinition("dividendSwapOptionTransactionSupplement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class DividendSwapOptionTransactionSupplementElm : DividendSwapOptionTransactionSupplementCt
    {
    }

    [LxSimpleElementDefinition("dividendSwapTransactionSupplement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class DividendSwapTransactionSupplementElm : DividendSwapTransactionSupplementCt
    {
    }

    /// <summary>
    /// dualExchangeRate and exchangeRestrictions are concrete elements over FxDisruptionEventCt,
    /// the same base type as the abstract FxDisruptionEventElm further down. They derive directly
    /// from the Ct type, not from that abstract element class, so a type test for
    /// FxDisruptionEventElm will not match them.
    /// </summary>
    [LxSimpleElementDefinition("dualExchangeRate", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class DualExchangeRateElm : FxDisruptionEventCt
    {
    }

    [LxSimpleElementDefinition("electricityPhysicalLeg", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class ElectricityPhysicalLegElm : ElectricityPhysicalLegCt
    {
    }

    [LxSimpleElementDefinition("environmentalPhysicalLeg", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class EnvironmentalPhysicalLegElm : EnvironmentalPhysicalLegCt
    {
    }

    /// <summary>
    /// The short element name equity is backed by EquityAssetCt; the Asset part of the base type
    /// name has no counterpart in the element string.
    /// </summary>
    [LxSimpleElementDefinition("equity", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class EquityElm : EquityAssetCt
    {
    }

    [LxSimpleElementDefinition("equityForward", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class EquityForwardElm : EquityForwardCt
    {
    }

    [LxSimpleElementDefinition("equityOption", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class EquityOptionElm : EquityOptionCt
    {
    }

    [LxSimpleElementDefinition("equityOptionTransactionSupplement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class EquityOptionTransactionSupplementElm : EquityOptionTransactionSupplementCt
    {
    }

    [LxSimpleElementDefinition("equitySwapTransactionSupplement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class EquitySwapTransactionSupplementElm : EquitySwapTransactionSupplementCt
    {
    }

    [LxSimpleElementDefinition("europeanExercise", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class EuropeanExerciseElm : EuropeanExerciseCt
    {
    }

    [LxSimpleElementDefinition("eventActivityReportAcknowledgement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class EventActivityReportAcknowledgementElm : AcknowledgementCt
    {
    }

    [LxSimpleElementDefinition("eventActivityReport", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class EventActivityReportElm : EventActivityReportCt
    {
    }

    [LxSimpleElementDefinition("eventActivityReportException", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class EventActivityReportExceptionElm : ExceptionCt
    {
    }

    [LxSimpleElementDefinition("eventStatusException", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class EventStatusExceptionElm : ExceptionCt
    {
    }

    [LxSimpleElementDefinition("eventStatusResponse", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class EventStatusResponseElm : EventStatusResponseCt
    {
    }

    [LxSimpleElementDefinition("exchangeRestrictions", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class ExchangeRestrictionsElm : FxDisruptionEventCt
    {
    }

    [LxSimpleElementDefinition("exchangeTradedFund", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class ExchangeTradedFundElm : ExchangeTradedFundCt
    {
    }

    /// <summary>
    /// Abstract exercise element over ExerciseCt. EuropeanExerciseElm derives from
    /// EuropeanExerciseCt rather than from this class, so it is not a subtype of ExerciseElm.
    /// </summary>
    [LxSimpleElementDefinition("exercise", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = true)]
    public abstract class ExerciseElm : ExerciseCt
    {
        protected ExerciseElm() : base() { }
    }

    [LxSimpleElementDefinition("exposureReportAcknowledgement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class ExposureReportAcknowledgementElm : AcknowledgementCt
    {
    }

    [LxSimpleElementDefinition("exposureReport", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class ExposureReportElm : ExposureReportCt
    {
    }

    [LxSimpleElementDefinition("exposureReportException", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class ExposureReportExceptionElm : ExceptionCt
    {
    }

    /// <summary>
    /// failureToPay is backed by FailureToPayEventCt, so the base type name carries a word that the
    /// element name lacks.
    /// </summary>
    [LxSimpleElementDefinition("failureToPay", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class FailureToPayElm : FailureToPayEventCt
    {
    }

    /// <summary>
    /// fallbackReferencePrice maps onto FxFallbackReferencePriceCt, which has an Fx prefix absent
    /// from the element string. It also does not derive from the abstract FxDisruptionFallbackElm
    /// below.
    /// </summary>
    [LxSimpleElementDefinition("fallbackReferencePrice", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class FallbackReferencePriceElm : FxFallbackReferencePriceCt
    {
    }

    /// <summary>
    /// fixedLeg and floatingLeg map onto FixedPriceLegCt and FloatingPriceLegCt. The electricity,
    /// environmental, gas and metal physical legs map onto same-named Ct types. None of these leg
    /// classes derives from the abstract CommoditySwapLegElm.
    /// </summary>
    [LxSimpleElementDefinition("fixedLeg", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class FixedLegElm : FixedPriceLegCt
    {
    }

    [LxSimpleElementDefinition("floatingLeg", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class FloatingLegElm : FloatingPriceLegCt
    {
    }

    [LxSimpleElementDefinition("floatingRateCalculation", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class FloatingRateCalculationElm : FloatingRateCalculationCt
    {
    }

    /// <summary>
    /// The attribute holds the lowercase name fra while the class is FraElm. The element string is
    /// kept apart from the C# spelling, so renaming the class leaves the element name unchanged.
    /// </summary>
    [LxSimpleElementDefinition("fra", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class FraElm : FraCt
    {
    }

    [LxSimpleElementDefinition("future", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class FutureElm : FutureCt
    {
    }

    [LxSimpleElementDefinition("fxCurve", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class FxCurveElm : FxCurveCt
    {
    }

    [LxSimpleElementDefinition("fxCurveValuation", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class FxCurveValuationElm : FxCurveValuationCt
    {
    }

    [LxSimpleElementDefinition("fxDigitalOption", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class FxDigitalOptionElm : FxDigitalOptionCt
    {
    }

    /// <summary>
    /// FxDisruptionEventElm and the concrete dualExchangeRate and exchangeRestrictions classes all
    /// extend FxDisruptionEventCt. The abstract and concrete elements therefore share one content
    /// model while staying separate C# types.
    /// </summary>
    [LxSimpleElementDefinition("fxDisruptionEvent", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = true)]
    public abstract class FxDisruptionEventElm : FxDisruptionEventCt
    {
        protected FxDisruptionEventElm() : base() { }
    }

    /// <summary>
    /// Abstract fallback element over FxDisruptionFallbackCt. FallbackReferencePriceElm extends
    /// FxFallbackReferencePriceCt instead, so it is not a subtype of this class.
    /// </summary>
    [LxSimpleElementDefinition("fxDisruptionFallback", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = true)]
    public abstract class FxDisruptionFallbackElm : FxDisruptionFallbackCt
    {
        protected FxDisruptionFallbackElm() : base() { }
    }

    /// <summary>
    /// The element named fx is represented by FxRateAssetCt, not by an Fx-prefixed product type
    /// like the neighbouring fxOption or fxSwap classes.
    /// </summary>
    [LxSimpleElementDefinition("fx", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class FxElm : FxRateAssetCt
    {
    }

    [LxSimpleElementDefinition("fxFlexibleForward", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class FxFlexibleForwardElm : FxFlexibleForwardCt
    {
    }

    [LxSimpleElementDefinition("fxOption", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class FxOptionElm : FxOptionCt
    {
    }

    [LxSimpleElementDefinition("fxSingleLeg", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class FxSingleLegElm : FxSingleLegCt
    {
    }

    [LxSimpleElementDefinition("fxSwap", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class FxSwapElm : FxSwapCt
    {
    }

    [LxSimpleElementDefinition("gasPhysicalLeg", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class GasPhysicalLegElm : GasPhysicalLegCt
    {
    }

    [LxSimpleElementDefinition("genericProduct", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class GenericProductElm : GenericProductCt
    {
    }

    [LxSimpleElementDefinition("indexChange", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class IndexChangeElm : IndexChangeCt
    {
    }

    [LxSimpleElementDefinition("index", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class IndexElm : IndexCt
    {
    }

    [LxSimpleElementDefinition("inflationRateCalculation", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class InflationRateCalculationElm : InflationRateCalculationCt
    {
    }

    [LxSimpleElementDefinition("instrumentTradeDetails", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class InstrumentTradeDetailsElm : InstrumentTradeDetailsCt
    {
    }

    [LxSimpleElementDefinition("interestLeg", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class InterestLegElm : InterestLegCt
    {
    }

    [LxSimpleElementDefinition("interestStatement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class InterestStatementElm : InterestStatementCt
    {
    }

    [LxSimpleElementDefinition("interestStatus", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class InterestStatusElm : InterestStatusCt
    {
    }

    [LxSimpleElementDefinition("interestStatusRetracted", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class InterestStatusRetractedElm : InterestStatusRetractedCt
    {
    }

    [LxSimpleElementDefinition("loan", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class LoanElm : LoanCt
    {
    }

    [LxSimpleElementDefinition("marginAcknowledgement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class MarginAcknowledgementElm : AcknowledgementCt
    {
    }

    [LxSimpleElementDefinition("marginCallStatus", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class MarginCallStatusElm : MarginCallStatusCt
    {
    }

    [LxSimpleElementDefinition("marginCallStatusRetracted", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class MarginCallStatusRetractedElm : MarginCallStatusRetractedCt
    {
    }

    [LxSimpleElementDefinition("marginException", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class MarginExceptionElm : ExceptionCt
    {
    }

    [LxSimpleElementDefinition("market", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class MarketElm : MarketCt
    {
    }

    /// <summary>
    /// messageRejected is another ExceptionCt element, but its name does not end in Exception, so a
    /// search for exception elements by name would miss it.
    /// </summary>
    [LxSimpleElementDefinition("messageRejected", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class MessageRejectedElm : ExceptionCt
    {
    }

    [LxSimpleElementDefinition("metalPhysicalLeg", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class MetalPhysicalLegElm : MetalPhysicalLegCt
    {
    }

    [LxSimpleElementDefinition("mortgage", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class MortgageElm : MortgageCt
    {
    }

    [LxSimpleElementDefinition("mutualFund", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class MutualFundElm : MutualFundCt
    {
    }

    /// <summary>
    /// The acknowledgement and exception forms of nettedTradeCashflows reuse AcknowledgementCt and
    /// ExceptionCt. The asserted and match-result forms below have their own Ct types.
    /// </summary>
    [LxSimpleElementDefinition("nettedTradeCashflowsAcknowledgement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class NettedTradeCashflowsAcknowledgementElm : AcknowledgementCt
    {
    }

    [LxSimpleElementDefinition("nettedTradeCashflowsAsserted", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class NettedTradeCashflowsAssertedElm : NettedTradeCashflowsAssertedCt
    {
    }

    [LxSimpleElementDefinition("nettedTradeCashflowsException", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class NettedTradeCashflowsExceptionElm : ExceptionCt
    {
    }

    /// <summary>
    /// New element classes follow the same shape as this one: the attribute with element name, the
    /// shared namespace string and GlobalElement scope, plus a Ct base type and an empty body.
    /// </summary>
    [LxSimpleElementDefinition("nettedTradeCashflowsMatchResult", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement)]
    public class NettedTradeCashflowsMatchResultElm : NettedTradeCashflowsMatchResultCt
    {
    }

}
