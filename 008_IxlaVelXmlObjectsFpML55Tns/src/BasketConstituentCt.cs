/*
 * Describes one constituent of a basket: optional payer and receiver references, the underlying
 * asset, its weight, and optional dividend, price, notional, spread, coupon, financing, loan-rate
 * and collateral details. An id attribute lets the constituent be referred to. System is imported
 * only for the Type array that lists the forms the asset element may take.
 */
using System;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

	[LxSimpleComplexTypeDefinition("BasketConstituent", "http://www.fpml.org/FpML-5/reporting")]
	public class BasketConstituentCt
	{
		[LxAttribute("id", "", LxValueType.Value, XsdType.XsdID)]
		public string? Id { get; set; }

		[LxElementCt("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt? PayerPartyReference { get; set; }

		[LxElementCt("payerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AccountReferenceCt? PayerAccountReference { get; set; }

		[LxElementCt("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PartyReferenceCt? ReceiverPartyReference { get; set; }

		[LxElementCt("receiverAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AccountReferenceCt? ReceiverAccountReference { get; set; }

		/// <summary>
		/// The asset property is typed as the base AssetCt and belongs to a substitution group, so
		/// in XML it appears as one of the thirteen listed element types, from basket to option,
		/// rather than under a fixed name. BasketElm is among them, so a constituent can itself
		/// hold a nested basket.
		/// </summary>
		[LxElementSubstGrp(new Type[] { typeof(BasketElm), typeof(BondElm), typeof(CashElm), typeof(CommodityElm), typeof(ConvertibleBondElm), typeof(EquityElm), typeof(ExchangeTradedFundElm), typeof(FutureElm), typeof(IndexElm), typeof(LoanElm), typeof(MortgageElm), typeof(MutualFundElm), typeof(OptionElm) }, MinOccurs = 0, MaxOccurs = 1)]
		public AssetCt? UnderlyingAsset { get; set; }

		[LxElementCt("constituentWeight", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ConstituentWeightCt? ConstituentWeight { get; set; }

		[LxElementCt("dividendPayout", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public DividendPayoutCt? DividendPayout { get; set; }

		[LxElementCt("underlyerPrice", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PriceCt? UnderlyerPrice { get; set; }

		[LxElementCt("underlyerNotional", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public MoneyCt? UnderlyerNotional { get; set; }

		/// <summary>
		/// The spread is stored as a reference to a spread schedule type, not as a number.
		/// </summary>
		[LxElementCt("underlyerSpread", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public SpreadScheduleReferenceCt? UnderlyerSpread { get; set; }

		[LxElementCt("couponPayment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PendingPaymentCt? CouponPayment { get; set; }

		/// <summary>
		/// Financing uses an interest-leg type of its own, separate from the loan rate below.
		/// </summary>
		[LxElementCt("underlyerFinancing", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public UnderlyerInterestLegCt? UnderlyerFinancing { get; set; }

		[LxElementCt("underlyerLoanRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public UnderlyerLoanRateCt? UnderlyerLoanRate { get; set; }

		[LxElementCt("underlyerCollateral", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CollateralCt? UnderlyerCollateral { get; set; }
	}
}
