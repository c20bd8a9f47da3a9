using System;

using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

using IxlaVel.XmlObjects.FpML55;
using IxlaVel.XmlObjects.FpML55.Ns;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>
	/// Premium payment built on PaymentBaseCt. The payer and receiver references are separate
	/// elements from the option's buyer and seller, and nothing here links them. PaymentAmount,
	/// PricePerOption and PercentageOfNotional are independent optional ways to state the amount,
	/// with no check that they agree. PercentageOfNotional allows zero or more. For example, 2.5 on
	/// a notional of 1,000,000 stands for a premium of 25,000 if the value is read as a plain
	/// percentage. SwapPremium left null omits the element.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute(@"EquityPremium", @"http://www.fpml.org/FpML-5/reporting", IsAbstract = false)]
	public class EquityPremiumCt : PaymentBaseCt {
		// Property PayerPartyReference is element groups the reference to the buyer of the option contract.
		[LxElementCtAttribute(@"payerPartyReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public PartyReferenceCt PayerPartyReference { get; set; }

		// Property PayerAccountReference is element groups the reference to the buyer's account.
		[LxElementCtAttribute(@"payerAccountReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AccountReferenceCt PayerAccountReference { get; set; }

		// Property ReceiverPartyReference is element groups the reference to the seller of the option contract.
		[LxElementCtAttribute(@"receiverPartyReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public PartyReferenceCt ReceiverPartyReference { get; set; }

		// Property ReceiverAccountReference is element groups the reference to the seller's account.
		[LxElementCtAttribute(@"receiverAccountReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AccountReferenceCt ReceiverAccountReference { get; set; }

		// Property PremiumType is element groups the type of premium, using an FpML coding scheme.
		[LxElementValueAttribute(@"premiumType", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
		public Nullable<PremiumTypeEnumEnum> PremiumType { get; set; }

		// Property PaymentAmount is element groups payment amount being exchanged.
		[LxElementCtAttribute(@"paymentAmount", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public NonNegativeMoneyCt PaymentAmount { get; set; }

		// Property PaymentDate is element group groups the date on which a payment is made.
		[LxElementCtAttribute(@"paymentDate", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AdjustableDateCt PaymentDate { get; set; }

		// Property SwapPremium is element groups whether or not premium can be paid in securities.
		[LxElementValueAttribute(@"swapPremium", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs=0, MaxOccurs=1)]
		public Nullable<bool> SwapPremium { get; set; }

		// Property PricePerOption is element groups the premium amount expressed on a per option basis.
		[LxElementCtAttribute(@"pricePerOption", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public NonNegativeMoneyCt PricePerOption { get; set; }

		// Property PercentageOfNotional is element groups the premium amount expressed as a percentage of the notional amount.
		[LxElementValueAttribute(@"percentageOfNotional", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
		public Nullable<BigDecimal> PercentageOfNotional { get; set; }

	}  // end of 'EquityPremiumCt' complex type.
}  // end of namespace
