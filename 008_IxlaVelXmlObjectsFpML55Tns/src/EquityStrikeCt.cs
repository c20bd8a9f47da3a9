using System;

using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

using IxlaVel.XmlObjects.FpML55;
using IxlaVel.XmlObjects.FpML55.Ns;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>
	/// Strike terms. StrikePrice and StrikePercentage are separate optional decimals with no lower
	/// bound facet, so negative values pass this type. Nothing here prevents both from being set.
	/// StrikePercentage is measured against the underlying spot price, so 110 with a spot of 50
	/// would mean a strike of 55.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute(@"EquityStrike", @"http://www.fpml.org/FpML-5/reporting", IsAbstract = false)]
	public class EquityStrikeCt {
		// Property StrikePrice is element groups the strike price.
		[LxElementValueAttribute(@"strikePrice", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs=0, MaxOccurs=1)]
		public Nullable<BigDecimal> StrikePrice { get; set; }

		// Property StrikePercentage is element groups the strike expressed as a percentage of the spot price of the underlying share.
		[LxElementValueAttribute(@"strikePercentage", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs=0, MaxOccurs=1)]
		public Nullable<BigDecimal> StrikePercentage { get; set; }

		// Property StrikeDeterminationDate is element groups the date upon which the strike shall be determined.
		[LxElementCtAttribute(@"strikeDeterminationDate", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AdjustableOrRelativeDateCt StrikeDeterminationDate { get; set; }

		// Property Currency is element group groups a currency representation.
		[LxElementCtAttribute(@"currency", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public CurrencyCt Currency { get; set; }

	}  // end of 'EquityStrikeCt' complex type.
}  // end of namespace
