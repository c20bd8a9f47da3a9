/*
 * Adds an optional currency to the positive schedule it inherits, leaving the initial value and
 * steps to PositiveScheduleCt.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("PositiveAmountSchedule", "http://www.fpml.org/FpML-5/reporting")]
	public class PositiveAmountScheduleCt : PositiveScheduleCt {
		[LxElementCtAttribute("currency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CurrencyCt Currency { get; set; }

	}

}
