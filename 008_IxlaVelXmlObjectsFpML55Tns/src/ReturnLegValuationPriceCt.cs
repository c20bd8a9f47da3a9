using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>ReturnLegValuationPrice element</summary>
	[LxSimpleComplexTypeDefinitionAttribute("ReturnLegValuationPrice", "http://www.fpml.org/FpML-5/reporting")]
	public class ReturnLegValuationPriceCt : PriceCt
	{
		/// <summary>ReturnLegValuationPrice element - valuationRules element (0 to 1)</summary>
		[LxElementCtAttribute("valuationRules", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public EquityValuationCt ValuationRules { get; set; }
	}
}
