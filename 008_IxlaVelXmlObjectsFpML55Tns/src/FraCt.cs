using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ns;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns {

	//=====================================================================
	// Fra
	//=====================================================================

	[LxSimpleComplexTypeDefinition("Fra", "http://www.fpml.org/FpML-5/reporting")]
	public class FraCt : ProductCt {

		//-----------------------------------------------------------------
		// buyerPartyReference
		//-----------------------------------------------------------------
		[LxElementCt("buyerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public PartyReferenceCt BuyerPartyReference { get; set; } = null;

		//-----------------------------------------------------------------
		// buyerAccountReference
		//-----------------------------------------------------------------
		[LxElementCt("buyerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AccountReferenceCt BuyerAccountReference { get; set; } = null;

		//-----------------------------------------------------------------
		// sellerPartyReference
		//-----------------------------------------------------------------
		[LxElementCt("sellerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public PartyReferenceCt SellerPartyReference { get; set; } = null;

		//-----------------------------------------------------------------
		// sellerAccountReference
		//-----------------------------------------------------------------
		[LxElementCt("sellerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AccountReferenceCt SellerAccountReference { get; set; } = null;

		//-----------------------------------------------------------------
		// adjustedEffectiveDate
		//-----------------------------------------------------------------
		[LxElementCt("adjustedEffectiveDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public RequiredIdentifierDateCt AdjustedEffectiveDate { get; set; } = null;

		//-----------------------------------------------------------------
		// adjustedTerminationDate
		//-----------------------------------------------------------------
		[LxElementValue("adjustedTerminationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1, LxValueType = LxValueType.Normal, XsdType = XsdType.Date)]
		public Nullable<LxDateTime> AdjustedTerminationDate { get; set; } = null;

		//-----------------------------------------------------------------
		// paymentDate
		//-----------------------------------------------------------------
		[LxElementCt("paymentDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AdjustableDateCt PaymentDate { get; set; } = null;

		//-----------------------------------------------------------------
		// fixingDateOffset
		//-----------------------------------------------------------------
		[LxElementCt("fixingDateOffset", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public RelativeDateOffsetCt FixingDateOffset { get; set; } = null;

		//-----------------------------------------------------------------
		// dayCountFraction
		//-----------------------------------------------------------------
		[LxElementCt("dayCountFraction", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public DayCountFractionCt DayCountFraction { get; set; } = null;

		//-----------------------------------------------------------------
		// calculationPeriodNumberOfDays
		//-----------------------------------------------------------------
		[LxElementValue("calculationPeriodNumberOfDays", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1, LxValueType = LxValueType.Normal, XsdType = XsdType.PositiveInteger)]
		public Nullable<BigInteger> CalculationPeriodNumberOfDays { get; set; } = null;

		//-----------------------------------------------------------------
		// notional
		//-----------------------------------------------------------------
		[LxElementCt("notional", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public MoneyCt Notional { get; set; } = null;

		//-----------------------------------------------------------------
		// fixedRate
		//-----------------------------------------------------------------
		[LxElementCt("fixedRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public IdentifiedRateCt FixedRate { get; set; } = null;

		//-----------------------------------------------------------------
		// floatingRateIndex
		//-----------------------------------------------------------------
		[LxElementCt("floatingRateIndex", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public FloatingRateIndexCt FloatingRateIndex { get; set; } = null;

		//-----------------------------------------------------------------
		// fraDiscounting
		//-----------------------------------------------------------------
		[LxElementValue("fraDiscounting", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1, LxValueType = LxValueType.Enumeration, XsdType = XsdType.NmToken)]
		public Nullable<FraDiscountingEnumEnum> FraDiscounting { get; set; } = null;

		//-----------------------------------------------------------------
		// indexTenor
		//-----------------------------------------------------------------
		[LxElementCt("indexTenor", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		public List<PeriodCt> IndexTenors { get; } = new List<PeriodCt>();

		//-----------------------------------------------------------------
		// additionalPayment
		//-----------------------------------------------------------------
		[LxElementCt("additionalPayment", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		public List<PaymentCt> AdditionalPayments { get; } = new List<PaymentCt>();

	}
}
