/*
 * Holds a premium quote as an optional decimal and an optional basis, both nullable so either can
 * stay unset.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("PremiumQuote", "http://www.fpml.org/FpML-5/reporting")]
	public class PremiumQuoteCt : object {
		/// <summary>
		/// Property Value1 maps to the element named value; the attribute, not the property name,
		/// sets the XML name.
		/// </summary>
		[LxElementValueAttribute("value", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, (XsdType)11, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<BigDecimal> Value1 { get; set; }

		[LxElementValueAttribute("quoteBasis", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enumeration, (XsdType)51, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<PremiumQuoteBasisEnumEnum> QuoteBasis { get; set; }

	}

}
