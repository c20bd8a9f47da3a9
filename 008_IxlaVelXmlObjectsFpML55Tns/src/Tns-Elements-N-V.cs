using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns
{
// Type: nettedTradeCashflowsRetracted
[LxSimpleElementDefinition("nettedTradeCashflowsRetracted", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class NettedTradeCashflowsRetractedElm : NettedTradeCashflowsRetractedCt{
	/// <summary>
	/// This class adds no members. All content comes from NettedTradeCashflowsRetractedCt, and the
	/// attribute only ties it to the element name in the reporting namespace.
	/// </summary>
	public NettedTradeCashflowsRetractedElm() : base () { }
}  // end of global element nettedTradeCashflowsRetracted
// Type: noFaultTermination
[LxSimpleElementDefinition("noFaultTermination", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class NoFaultTerminationElm : FxDisruptionFallbackCt{
	/// <summary>
	/// noFaultTermination uses FxDisruptionFallbackCt, a content type whose name does not match the
	/// element's. Its shape comes entirely from that base.
	/// </summary>
	public NoFaultTerminationElm() : base () { }
}  // end of global element noFaultTermination
// Type: nonDeliverableSubstitute
[LxSimpleElementDefinition("nonDeliverableSubstitute", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class NonDeliverableSubstituteElm : NonDeliverableSubstituteCt{
	public NonDeliverableSubstituteElm() : base () { }
}  // end of global element nonDeliverableSubstitute
// Type: nonpublicExecutionReportAcknowledgement
[LxSimpleElementDefinition("nonpublicExecutionReportAcknowledgement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class NonpublicExecutionReportAcknowledgementElm : AcknowledgementCt{
	/// <summary>
	/// AcknowledgementCt is shared by every "...Acknowledgement" element in this file. The class
	/// and the element name in its attribute are the only things that tell one acknowledgement from
	/// another, so keep the name string and the class in step.
	/// </summary>
	public NonpublicExecutionReportAcknowledgementElm() : base () { }
}  // end of global element nonpublicExecutionReportAcknowledgement
// Type: nonpublicExecutionReport
[LxSimpleElementDefinition("nonpublicExecutionReport", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class NonpublicExecutionReportElm : NonpublicExecutionReportCt{
	public NonpublicExecutionReportElm() : base () { }
}  // end of global element nonpublicExecutionReport
// Type: nonpublicExecutionReportException
[LxSimpleElementDefinition("nonpublicExecutionReportException", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class NonpublicExecutionReportExceptionElm : ExceptionCt{
	/// <summary>
	/// ExceptionCt is shared by every "...Exception" element here. Content alone cannot show which
	/// report failed; the element name set by this class is what records it.
	/// </summary>
	public NonpublicExecutionReportExceptionElm() : base () { }
}  // end of global element nonpublicExecutionReportException
// Type: nonpublicExecutionReportRetracted
[LxSimpleElementDefinition("nonpublicExecutionReportRetracted", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class NonpublicExecutionReportRetractedElm : NonpublicExecutionReportRetractedCt{
	/// <summary>
	/// The retracted report has its own content type, unlike the acknowledgement and exception
	/// elements, which share theirs.
	/// </summary>
	public NonpublicExecutionReportRetractedElm() : base () { }
}  // end of global element nonpublicExecutionReportRetracted
// Type: nonSchemaProduct
[LxSimpleElementDefinition("nonSchemaProduct", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class NonSchemaProductElm : GenericProductCt{
	/// <summary>
	/// nonSchemaProduct carries GenericProductCt content rather than a type of its own name.
	/// </summary>
	public NonSchemaProductElm() : base () { }
}  // end of global element nonSchemaProduct
// Type: obligationAcceleration
[LxSimpleElementDefinition("obligationAcceleration", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class ObligationAccelerationElm : ObligationAccelerationEventCt{
	public ObligationAccelerationElm() : base () { }
}  // end of global element obligationAcceleration
// Type: obligationDefault
[LxSimpleElementDefinition("obligationDefault", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class ObligationDefaultElm : ObligationDefaultEventCt{
	public ObligationDefaultElm() : base () { }
}  // end of global element obligationDefault
// Type: oilPhysicalLeg
[LxSimpleElementDefinition("oilPhysicalLeg", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class OilPhysicalLegElm : OilPhysicalLegCt{
	public OilPhysicalLegElm() : base () { }
}  // end of global element oilPhysicalLeg
// Type: option
[LxSimpleElementDefinition("option", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class OptionElm : ExchangeTradedOptionCt{
	/// <summary>
	/// The element is named option but its content is ExchangeTradedOptionCt. Code that looks for
	/// the option type by element name will land on this exchange-traded type.
	/// </summary>
	public OptionElm() : base () { }
}  // end of global element option
// Type: partyReportAcknowledgement
[LxSimpleElementDefinition("partyReportAcknowledgement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class PartyReportAcknowledgementElm : AcknowledgementCt{
	/// <summary>
	/// Shares AcknowledgementCt with the other acknowledgement elements.
	/// </summary>
	public PartyReportAcknowledgementElm() : base () { }
}  // end of global element partyReportAcknowledgement
// Type: partyReport
[LxSimpleElementDefinition("partyReport", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class PartyReportElm : PartyReportCt{
	public PartyReportElm() : base () { }
}  // end of global element partyReport
// Type: partyReportException
[LxSimpleElementDefinition("partyReportException", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class PartyReportExceptionElm : ExceptionCt{
	/// <summary>
	/// One of the elements that share ExceptionCt; see the note on
	/// nonpublicExecutionReportException.
	/// </summary>
	public PartyReportExceptionElm() : base () { }
}  // end of global element partyReportException
// Type: portfolio
[LxSimpleElementDefinition("portfolio", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class PortfolioElm : PortfolioCt{
	public PortfolioElm() : base () { }
}  // end of global element portfolio
// Type: positionActivityReportAcknowledgement
[LxSimpleElementDefinition("positionActivityReportAcknowledgement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class PositionActivityReportAcknowledgementElm : AcknowledgementCt{
	/// <summary>
	/// Shares AcknowledgementCt with the other acknowledgement elements.
	/// </summary>
	public PositionActivityReportAcknowledgementElm() : base () { }
}  // end of global element positionActivityReportAcknowledgement
// Type: positionActivityReport
[LxSimpleElementDefinition("positionActivityReport", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class PositionActivityReportElm : PositionActivityReportCt{
	public PositionActivityReportElm() : base () { }
}  // end of global element positionActivityReport
// Type: positionActivityReportException
[LxSimpleElementDefinition("positionActivityReportException", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class PositionActivityReportExceptionElm : ExceptionCt{
	/// <summary>
	/// Shares ExceptionCt with the other report exceptions, so only this element name records which
	/// report failed.
	/// </summary>
	public PositionActivityReportExceptionElm() : base () { }
}  // end of global element positionActivityReportException
// Type: positionReportAcknowledgement
[LxSimpleElementDefinition("positionReportAcknowledgement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class PositionReportAcknowledgementElm : AcknowledgementCt{
	/// <summary>
	/// Shares AcknowledgementCt with the other acknowledgement elements.
	/// </summary>
	public PositionReportAcknowledgementElm() : base () { }
}  // end of global element positionReportAcknowledgement
// Type: positionReport
[LxSimpleElementDefinition("positionReport", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class PositionReportElm : PositionReportCt{
	public PositionReportElm() : base () { }
}  // end of global element positionReport
// Type: positionReportException
[LxSimpleElementDefinition("positionReportException", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class PositionReportExceptionElm : ExceptionCt{
	/// <summary>
	/// Shares ExceptionCt with the other report exceptions.
	/// </summary>
	public PositionReportExceptionElm() : base () { }
}  // end of global element positionReportException
// Type: positionsAcknowledged
[LxSimpleElementDefinition("positionsAcknowledged", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class PositionsAcknowledgedElm : PositionsAcknowledgedCt{
	public PositionsAcknowledgedElm() : base () { }
}  // end of global element positionsAcknowledged
// Type: positionsAsserted
[LxSimpleElementDefinition("positionsAsserted", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class PositionsAssertedElm : PositionsAssertedCt{
	public PositionsAssertedElm() : base () { }
}  // end of global element positionsAsserted
// Type: positionsMatchResults
[LxSimpleElementDefinition("positionsMatchResults", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class PositionsMatchResultsElm : PositionsMatchResultsCt{
	public PositionsMatchResultsElm() : base () { }
}  // end of global element positionsMatchResults
// Type: priceMateriality
[LxSimpleElementDefinition("priceMateriality", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class PriceMaterialityElm : PriceMaterialityCt{
	public PriceMaterialityElm() : base () { }
}  // end of global element priceMateriality
// Type: priceSourceDisruption
[LxSimpleElementDefinition("priceSourceDisruption", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class PriceSourceDisruptionElm : FxDisruptionEventCt{
	/// <summary>
	/// priceSourceDisruption uses the general FxDisruptionEventCt content type rather than one
	/// named after the element.
	/// </summary>
	public PriceSourceDisruptionElm() : base () { }
}  // end of global element priceSourceDisruption
// Type: pricingStructure
[LxSimpleElementDefinition("pricingStructure", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = true)]
public abstract class PricingStructureElm : PricingStructureCt {
	/// <summary>
	/// The protected constructor keeps this class abstract, matching IsAbstract = true in its
	/// attribute, so only a derived element class can be created for pricingStructure. If either
	/// one changes, the other must change with it.
	/// </summary>
	protected PricingStructureElm() : base () { }
}  // end of global element pricingStructure
// Type: pricingStructureValuation
[LxSimpleElementDefinition("pricingStructureValuation", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = true)]
public abstract class PricingStructureValuationElm : PricingStructureValuationCt {
	/// <summary>
	/// Abstract like pricingStructure: the protected constructor and IsAbstract = true go together.
	/// A pricingStructureValuation can only be built through a concrete subclass, never as this
	/// class itself.
	/// </summary>
	protected PricingStructureValuationElm() : base () { }
}  // end of global element pricingStructureValuation
// Type: product
[LxSimpleElementDefinition("product", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = true)]
public abstract class ProductElm : ProductCt {
	/// <summary>
	/// Abstract head element for products: the protected constructor matches IsAbstract = true.
	/// Concrete product elements in this file, such as swap, swaption, termDeposit and
	/// varianceSwap, derive from their own Ct types and not from this class, so this class is not
	/// their common base.
	/// </summary>
	protected ProductElm() : base () { }
}  // end of global element product
// Type: queryPortfolio
[LxSimpleElementDefinition("queryPortfolio", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class QueryPortfolioElm : QueryPortfolioCt{
	public QueryPortfolioElm() : base () { }
}  // end of global element queryPortfolio
// Type: rateCalculation
[LxSimpleElementDefinition("rateCalculation", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = true)]
public abstract class RateCalculationElm : RateCt {
	/// <summary>
	/// The element is named rateCalculation but its content type is RateCt, so the two names do not
	/// line up. It is abstract, with a protected constructor to match IsAbstract = true.
	/// </summary>
	protected RateCalculationElm() : base () { }
}  // end of global element rateCalculation
// Type: rateIndex
[LxSimpleElementDefinition("rateIndex", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class RateIndexElm : RateIndexCt{
	public RateIndexElm() : base () { }
}  // end of global element rateIndex
// Type: repudiationMoratorium
[LxSimpleElementDefinition("repudiationMoratorium", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class RepudiationMoratoriumElm : RepudiationMoratoriumEventCt{
	public RepudiationMoratoriumElm() : base () { }
}  // end of global element repudiationMoratorium
// Type: requestCollateralAcceptance
[LxSimpleElementDefinition("requestCollateralAcceptance", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class RequestCollateralAcceptanceElm : RequestCollateralAcceptanceCt{
	public RequestCollateralAcceptanceElm() : base () { }
}  // end of global element requestCollateralAcceptance
// Type: requestEventStatus
[LxSimpleElementDefinition("requestEventStatus", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class RequestEventStatusElm : RequestEventStatusCt{
	public RequestEventStatusElm() : base () { }
}  // end of global element requestEventStatus
// Type: requestInterest
[LxSimpleElementDefinition("requestInterest", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class RequestInterestElm : RequestInterestCt{
	public RequestInterestElm() : base () { }
}  // end of global element requestInterest
// Type: requestInterestRetracted
[LxSimpleElementDefinition("requestInterestRetracted", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class RequestInterestRetractedElm : RequestInterestRetractedCt{
	public RequestInterestRetractedElm() : base () { }
}  // end of global element requestInterestRetracted
// Type: requestMargin
[LxSimpleElementDefinition("requestMargin", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class RequestMarginElm : RequestMarginCt{
	public RequestMarginElm() : base () { }
}  // end of global element requestMargin
// Type: requestMarginRetracted
[LxSimpleElementDefinition("requestMarginRetracted", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class RequestMarginRetractedElm : RequestMarginRetractedCt{
	public RequestMarginRetractedElm() : base () { }
}  // end of global element requestMarginRetracted
// Type: requestPortfolio
[LxSimpleElementDefinition("requestPortfolio", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class RequestPortfolioElm : RequestPortfolioCt{
	public RequestPortfolioElm() : base () { }
}  // end of global element requestPortfolio
// Type: requestPositionReport
[LxSimpleElementDefinition("requestPositionReport", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class RequestPositionReportElm : RequestPositionReportCt{
	public RequestPositionReportElm() : base () { }
}  // end of global element requestPositionReport
// Type: requestRetransmission
[LxSimpleElementDefinition("requestRetransmission", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class RequestRetransmissionElm : RequestRetransmissionCt{
	public RequestRetransmissionElm() : base () { }
}  // end of global element requestRetransmission
// Type: requestSubstitution
[LxSimpleElementDefinition("requestSubstitution", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class RequestSubstitutionElm : RequestSubstitutionCt{
	public RequestSubstitutionElm() : base () { }
}  // end of global element requestSubstitution
// Type: requestSubstitutionRetracted
[LxSimpleElementDefinition("requestSubstitutionRetracted", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class RequestSubstitutionRetractedElm : RequestSubstitutionRetractedCt{
	public RequestSubstitutionRetractedElm() : base () { }
}  // end of global element requestSubstitutionRetracted
// Type: requestValuationReport
[LxSimpleElementDefinition("requestValuationReport", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class RequestValuationReportElm : RequestValuationReportCt{
	public RequestValuationReportElm() : base () { }
}  // end of global element requestValuationReport
// Type: resetReportAcknowledgement
[LxSimpleElementDefinition("resetReportAcknowledgement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class ResetReportAcknowledgementElm : AcknowledgementCt{
	/// <summary>
	/// Shares AcknowledgementCt with the other acknowledgement elements.
	/// </summary>
	public ResetReportAcknowledgementElm() : base () { }
}  // end of global element resetReportAcknowledgement
// Type: resetReport
[LxSimpleElementDefinition("resetReport", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class ResetReportElm : ResetReportCt{
	public ResetReportElm() : base () { }
}  // end of global element resetReport
// Type: resetReportException
[LxSimpleElementDefinition("resetReportException", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class ResetReportExceptionElm : ExceptionCt{
	/// <summary>
	/// Shares ExceptionCt with the other report exceptions.
	/// </summary>
	public ResetReportExceptionElm() : base () { }
}  // end of global element resetReportException
// Type: restructuring
[LxSimpleElementDefinition("restructuring", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class RestructuringElm : RestructuringEventCt{
	public RestructuringElm() : base () { }
}  // end of global element restructuring
// Type: returnConfirmationStatus
[LxSimpleElementDefinition("returnConfirmationStatus", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class ReturnConfirmationStatusElm : SubstituteReturnConfirmationStatusCt{
	public ReturnConfirmationStatusElm() : base () { }
}  // end of global element returnConfirmationStatus
// Type: returnLeg
[LxSimpleElementDefinition("returnLeg", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class ReturnLegElm : ReturnLegCt{
	public ReturnLegElm() : base () { }
}  // end of global element returnLeg
// Type: returnSwap
[LxSimpleElementDefinition("returnSwap", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class ReturnSwapElm : ReturnSwapCt{
	public ReturnSwapElm() : base () { }
}  // end of global element returnSwap
// Type: returnSwapLeg
[LxSimpleElementDefinition("returnSwapLeg", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = true)]
public abstract class ReturnSwapLegElm : DirectionalLegCt {
	/// <summary>
	/// The element name is returnSwapLeg but the content type is DirectionalLegCt, not a return-leg
	/// type. It is abstract, with a protected constructor to match IsAbstract = true. returnLeg, by
	/// contrast, is a concrete element built on ReturnLegCt.
	/// </summary>
	protected ReturnSwapLegElm() : base () { }
}  // end of global element returnSwapLeg
// Type: serviceNotification
[LxSimpleElementDefinition("serviceNotification", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class ServiceNotificationElm : ServiceNotificationCt{
	public ServiceNotificationElm() : base () { }
}  // end of global element serviceNotification
// Type: serviceNotificationException
[LxSimpleElementDefinition("serviceNotificationException", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class ServiceNotificationExceptionElm : ExceptionCt{
	/// <summary>
	/// serviceNotificationException uses the same ExceptionCt as the report exceptions, though the
	/// element it relates to is a notification and not a report.
	/// </summary>
	public ServiceNotificationExceptionElm() : base () { }
}  // end of global element serviceNotificationException
// Type: settlementPostponement
[LxSimpleElementDefinition("settlementPostponement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class SettlementPostponementElm : PostponementCt{
	/// <summary>
	/// settlementPostponement and valuationPostponement share PostponementCt. The element name is
	/// the only difference between them.
	/// </summary>
	public SettlementPostponementElm() : base () { }
}  // end of global element settlementPostponement
// Type: simpleCreditDefaultSwap
[LxSimpleElementDefinition("simpleCreditDefaultSwap", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class SimpleCreditDefaultSwapElm : SimpleCreditDefaultSwapCt{
	public SimpleCreditDefaultSwapElm() : base () { }
}  // end of global element simpleCreditDefaultSwap
// Type: simpleFra
[LxSimpleElementDefinition("simpleFra", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class SimpleFraElm : SimpleFraCt{
	public SimpleFraElm() : base () { }
}  // end of global element simpleFra
// Type: simpleIrSwap
[LxSimpleElementDefinition("simpleIrSwap", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class SimpleIrSwapElm : SimpleIRSwapCt{
	/// <summary>
	/// The class and element use "Ir" but the base is SimpleIRSwapCt with "IR", so a search by one
	/// spelling will miss the other.
	/// </summary>
	public SimpleIrSwapElm() : base () { }
}  // end of global element simpleIrSwap
// Type: standardProduct
[LxSimpleElementDefinition("standardProduct", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class StandardProductElm : StandardProductCt{
	public StandardProductElm() : base () { }
}  // end of global element standardProduct
// Type: strategy
[LxSimpleElementDefinition("strategy", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class StrategyElm : StrategyCt{
	public StrategyElm() : base () { }
}  // end of global element strategy
// Type: substituteConfirmationStatus
[LxSimpleElementDefinition("substituteConfirmationStatus", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class SubstituteConfirmationStatusElm : SubstituteReturnConfirmationStatusCt{
	/// <summary>
	/// Shares SubstituteReturnConfirmationStatusCt with returnConfirmationStatus. Any change to
	/// that base changes both elements.
	/// </summary>
	public SubstituteConfirmationStatusElm() : base () { }
}  // end of global element substituteConfirmationStatus
// Type: substitutionStatus
[LxSimpleElementDefinition("substitutionStatus", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class SubstitutionStatusElm : SubstitutionStatusCt{
	public SubstitutionStatusElm() : base () { }
}  // end of global element substitutionStatus
// Type: substitutionStatusRetracted
[LxSimpleElementDefinition("substitutionStatusRetracted", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class SubstitutionStatusRetractedElm : SubstitutionStatusRetractedCt{
	public SubstitutionStatusRetractedElm() : base () { }
}  // end of global element substitutionStatusRetracted
// Type: swap
[LxSimpleElementDefinition("swap", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class SwapElm : SwapCt{
	public SwapElm() : base () { }
}  // end of global element swap
// Type: swaption
[LxSimpleElementDefinition("swaption", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class SwaptionElm : SwaptionCt{
	public SwaptionElm() : base () { }
}  // end of global element swaption
// Type: termDeposit
[LxSimpleElementDefinition("termDeposit", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class TermDepositElm : TermDepositCt{
	public TermDepositElm() : base () { }
}  // end of global element termDeposit
// Type: terminatingEventsReportAcknowledgement
[LxSimpleElementDefinition("terminatingEventsReportAcknowledgement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class TerminatingEventsReportAcknowledgementElm : AcknowledgementCt{
	/// <summary>
	/// Shares AcknowledgementCt with the other acknowledgement elements.
	/// </summary>
	public TerminatingEventsReportAcknowledgementElm() : base () { }
}  // end of global element terminatingEventsReportAcknowledgement
// Type: terminatingEventsReport
[LxSimpleElementDefinition("terminatingEventsReport", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class TerminatingEventsReportElm : TerminatingEventsReportCt{
	public TerminatingEventsReportElm() : base () { }
}  // end of global element terminatingEventsReport
// Type: terminatingEventsReportException
[LxSimpleElementDefinition("terminatingEventsReportException", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class TerminatingEventsReportExceptionElm : ExceptionCt{
	/// <summary>
	/// Shares ExceptionCt with the other report exceptions.
	/// </summary>
	public TerminatingEventsReportExceptionElm() : base () { }
}  // end of global element terminatingEventsReportException
// Type: tradeCashflowsAsserted
[LxSimpleElementDefinition("tradeCashflowsAsserted", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class TradeCashflowsAssertedElm : TradeCashflowsAssertedCt{
	public TradeCashflowsAssertedElm() : base () { }
}  // end of global element tradeCashflowsAsserted
// Type: tradeCashflowsMatchResult
[LxSimpleElementDefinition("tradeCashflowsMatchResult", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class TradeCashflowsMatchResultElm : TradeCashflowsMatchResultCt{
	public TradeCashflowsMatchResultElm() : base () { }
}  // end of global element tradeCashflowsMatchResult
// Type: underlyingAsset
[LxSimpleElementDefinition("underlyingAsset", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = true)]
public abstract class UnderlyingAssetElm : AssetCt {
	/// <summary>
	/// The element name underlyingAsset maps to the general AssetCt content type. It is abstract,
	/// with a protected constructor to match IsAbstract = true, so it cannot be created directly.
	/// </summary>
	protected UnderlyingAssetElm() : base () { }
}  // end of global element underlyingAsset
// Type: valuationDocument
[LxSimpleElementDefinition("valuationDocument", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class ValuationDocumentElm : ValuationDocumentCt{
	public ValuationDocumentElm() : base () { }
}  // end of global element valuationDocument
// Type: valuationPostponement
[LxSimpleElementDefinition("valuationPostponement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class ValuationPostponementElm : PostponementCt{
	/// <summary>
	/// Shares PostponementCt with settlementPostponement.
	/// </summary>
	public ValuationPostponementElm() : base () { }
}  // end of global element valuationPostponement
// Type: valuationReportAcknowledgement
[LxSimpleElementDefinition("valuationReportAcknowledgement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class ValuationReportAcknowledgementElm : AcknowledgementCt{
	/// <summary>
	/// Shares AcknowledgementCt with the other acknowledgement elements.
	/// </summary>
	public ValuationReportAcknowledgementElm() : base () { }
}  // end of global element valuationReportAcknowledgement
// Type: valuationReport
[LxSimpleElementDefinition("valuationReport", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class ValuationReportElm : ValuationReportCt{
	public ValuationReportElm() : base () { }
}  // end of global element valuationReport
// Type: valuationReportException
[LxSimpleElementDefinition("valuationReportException", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class ValuationReportExceptionElm : ExceptionCt{
	/// <summary>
	/// Shares ExceptionCt with the other report exceptions.
	/// </summary>
	public ValuationReportExceptionElm() : base () { }
}  // end of global element valuationReportException
// Type: valuationReportRetracted
[LxSimpleElementDefinition("valuationReportRetracted", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class ValuationReportRetractedElm : ValuationReportRetractedCt{
	public ValuationReportRetractedElm() : base () { }
}  // end of global element valuationReportRetracted
// Type: valuationSet
[LxSimpleElementDefinition("valuationSet", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class ValuationSetElm : ValuationSetCt{
	public ValuationSetElm() : base () { }
}  // end of global element valuationSet
// Type: varianceOptionTransactionSupplement
[LxSimpleElementDefinition("varianceOptionTransactionSupplement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class VarianceOptionTransactionSupplementElm : VarianceOptionTransactionSupplementCt{
	public VarianceOptionTransactionSupplementElm() : base () { }
}  // end of global element varianceOptionTransactionSupplement
// Type: varianceSwap
[LxSimpleElementDefinition("varianceSwap", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class VarianceSwapElm : VarianceSwapCt{
	public VarianceSwapElm() : base () { }
}  // end of global element varianceSwap
// Type: varianceSwapTransactionSupplement
[LxSimpleElementDefinition("varianceSwapTransactionSupplement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.GlobalElement, IsAbstract = false)]
public class VarianceSwapTransactionSupplementElm : VarianceSwapTransactionSupplementCt{
	public VarianceSwapTransactionSupplementElm() : base () { }
}  // end of global element varianceSwapTransactionSupplement
}
