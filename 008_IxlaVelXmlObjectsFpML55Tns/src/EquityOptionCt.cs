using System;

using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

using IxlaVel.XmlObjects.FpML55;
using IxlaVel.XmlObjects.FpML55.Ns;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>
	/// Concrete long form equity option. It declares its own strike, spot price, number of options
	/// and premium instead of inheriting them, in line with the short form base. OptionEntitlement
	/// uses MinExclusive 0 and must be strictly positive, while SpotPrice and NumberOfOptions allow
	/// zero. For example, ten options with an entitlement of 100 give 1000 deliverable shares.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute(@"EquityOption", @"http://www.fpml.org/FpML-5/reporting", IsAbstract = false)]
	public class EquityOptionCt : EquityDerivativeLongFormBaseCt {
		// Property Strike is element is the long form strike definition.
		[LxElementCtAttribute(@"strike", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public EquityStrikeCt Strike { get; set; }

		// Property SpotPrice is element groups the spot price of the underlying share as reported by the calculation agent as received from the exchange at the valuation date.
		[LxElementValueAttribute(@"spotPrice", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
		public Nullable<BigDecimal> SpotPrice { get; set; }

		// Property NumberOfOptions is element groups the number of options purchased by the buyer.
		[LxElementValueAttribute(@"numberOfOptions", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
		public Nullable<BigDecimal> NumberOfOptions { get; set; }

		// Property OptionEntitlement is element groups the number of shares deliverable upon exercise of one option.
		[LxElementValueAttribute(@"optionEntitlement", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs=0, MaxOccurs=1, MinExclusive="0")]
		public Nullable<BigDecimal> OptionEntitlement { get; set; }

		// Property EquityPremium is element groups details of the premium payment and in particular the amount and the payment date.
		[LxElementCtAttribute(@"equityPremium", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public EquityPremiumCt EquityPremium { get; set; }

	}  // end of 'EquityOptionCt' complex type.
}  // end of namespace
