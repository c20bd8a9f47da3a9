/*
 * Extends SimplePaymentCt with optional premium details: a type from PremiumTypeEnumEnum, a price
 * per option, a percentage of notional, a discount factor and a present value amount.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("Premium", "http://www.fpml.org/FpML-5/reporting")]
	public class PremiumCt : SimplePaymentCt {
		/// <summary>
		/// The enum is wrapped in Nullable, so an unset premium type is null rather than the enum's
		/// default, unlike a required enum member.
		/// </summary>
		[LxElementValueAttribute("premiumType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enumeration, (XsdType)51, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<PremiumTypeEnumEnum> PremiumType { get; set; }

		[LxElementCtAttribute("pricePerOption", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public MoneyCt PricePerOption { get; set; }

		[LxElementValueAttribute("percentageOfNotional", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, (XsdType)11, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<BigDecimal> PercentageOfNotional { get; set; }

		[LxElementValueAttribute("discountFactor", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, (XsdType)11, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<BigDecimal> DiscountFactor { get; set; }

		[LxElementCtAttribute("presentValueAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public MoneyCt PresentValueAmount { get; set; }

	}

}
