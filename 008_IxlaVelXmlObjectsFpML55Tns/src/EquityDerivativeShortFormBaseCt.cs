using System;

using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

using IxlaVel.XmlObjects.FpML55;
using IxlaVel.XmlObjects.FpML55.Ns;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>
	/// Abstract short form base. Its strike, spot price, number of options and premium fields match
	/// those declared again on EquityOptionCt, which derives from the long form base, so the two
	/// hierarchies share no property for them. SpotPrice and NumberOfOptions carry MinInclusive 0:
	/// zero is allowed, negative values fall outside the schema facet.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute(@"EquityDerivativeShortFormBase", @"http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
	public abstract class EquityDerivativeShortFormBaseCt : EquityDerivativeBaseCt {
		// Property Strike is element group groups the strike price and date elements.
		[LxElementCtAttribute(@"strike", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public EquityStrikeCt Strike { get; set; }

		// Property SpotPrice is element groups the spot price of the underlying share as reported by the calculation agent as received from the exchange at the valuation date.
		[LxElementValueAttribute(@"spotPrice", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
		public Nullable<BigDecimal> SpotPrice { get; set; }

		// Property NumberOfOptions is element groups the number of options purchased by the buyer.
		[LxElementValueAttribute(@"numberOfOptions", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
		public Nullable<BigDecimal> NumberOfOptions { get; set; }

		// Property EquityPremium is element groups details of the premium payment and in particular the amount and the payment date.
		[LxElementCtAttribute(@"equityPremium", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public EquityPremiumCt EquityPremium { get; set; }

	}  // end of 'EquityDerivativeShortFormBaseCt' complex type.
}  // end of namespace
