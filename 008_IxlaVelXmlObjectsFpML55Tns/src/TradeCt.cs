/*
 * Maps the Trade complex type, which the amendment, change and change-base types in this namespace
 * nest as a property. It holds a header, one product drawn from a substitution group, agents,
 * collateral, documentation, governing law and allocations. It also has repeating lists of
 * other-party payments and party references, each get-only and created empty.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("Trade", "http://www.fpml.org/FpML-5/reporting")]
	public class TradeCt
	{
		/// <summary>
		/// The id attribute is declared as xsd ID, so its value must be unique among ID values
		/// within one XML document.
		/// </summary>
		[LxAttribute("id", "", LxValueType.Value, XsdType.XsdID)]
		public string Id {get;set;}



		[LxElementCt("tradeHeader", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TradeHeaderCt TradeHeader {get;set;}


		/// <summary>
		/// Product is typed as the base ProductCt, and the attribute enumerates the element classes
		/// accepted in this position. Because MaxOccurs is 1, a trade carries at most one product
		/// element.
		/// </summary>
		[LxElementSubstGrp(new Type[]{ typeof(BondOptionElm), typeof(BrokerEquityOptionElm), typeof(BulletPaymentElm), typeof(CapFloorElm), typeof(CommodityForwardElm), typeof(CommodityOptionElm), typeof(CommoditySwapElm), typeof(CommoditySwaptionElm), typeof(CorrelationSwapElm), typeof(CreditDefaultSwapElm), typeof(CreditDefaultSwapOptionElm), typeof(DividendSwapOptionTransactionSupplementElm), typeof(DividendSwapTransactionSupplementElm), typeof(EquityForwardElm), typeof(EquityOptionElm), typeof(EquityOptionTransactionSupplementElm), typeof(EquitySwapTransactionSupplementElm), typeof(FraElm), typeof(FxDigitalOptionElm), typeof(FxFlexibleForwardElm), typeof(FxOptionElm), typeof(FxSingleLegElm), typeof(FxSwapElm), typeof(GenericProductElm), typeof(InstrumentTradeDetailsElm), typeof(NonSchemaProductElm), typeof(ReturnSwapElm), typeof(StandardProductElm), typeof(StrategyElm), typeof(SwapElm), typeof(SwaptionElm), typeof(TermDepositElm), typeof(VarianceOptionTransactionSupplementElm), typeof(VarianceSwapElm), typeof(VarianceSwapTransactionSupplementElm),}, MinOccurs = 0, MaxOccurs = 1)]
		public ProductCt Product { get; set; }
		

		[LxElementCt("calculationAgent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CalculationAgentCt CalculationAgent {get;set;}


		[LxElementCt("calculationAgentBusinessCenter", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public BusinessCenterCt CalculationAgentBusinessCenter {get;set;}


		[LxElementCt("barrierDeterminationAgent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt BarrierDeterminationAgent {get;set;}


		[LxElementCt("collateral", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CollateralCt Collateral {get;set;}


		[LxElementCt("documentation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public DocumentationCt Documentation {get;set;}


		[LxElementCt("governingLaw", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public GoverningLawCt GoverningLaw {get;set;}


		[LxElementCt("allocations", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AllocationsCt Allocations {get;set;}


		/// <summary>
		/// Other-party payments reuse PaymentCt, the same type as the payment lists of the event
		/// content types.
		/// </summary>
		[LxElementCt("otherPartyPayment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PaymentCt> OtherPartyPayments { get; } = new List<PaymentCt>();


		/// <summary>
		/// The three party-reference lists share one type but are separate properties, each bound
		/// to its own element name. A reference added to the wrong list is therefore bound to the
		/// wrong element.
		/// </summary>
		[LxElementCt("brokerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PartyReferenceCt> BrokerPartyReferences { get; } = new List<PartyReferenceCt>();


		[LxElementCt("determiningParty", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PartyReferenceCt> DeterminingParties { get; } = new List<PartyReferenceCt>();


		[LxElementCt("hedgingParty", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PartyReferenceCt> HedgingParties { get; } = new List<PartyReferenceCt>();
	}
}
