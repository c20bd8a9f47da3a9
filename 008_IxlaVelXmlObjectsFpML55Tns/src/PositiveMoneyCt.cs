/*
 * Adds an optional decimal amount to MoneyBaseCt.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("PositiveMoney", "http://www.fpml.org/FpML-5/reporting")]
	public class PositiveMoneyCt : MoneyBaseCt {
		/// <summary>
		/// MinExclusive of 0 puts zero itself out of range: 0.01 fits, 0 does not.
		/// </summary>
		[LxElementValueAttribute("amount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, (XsdType)11, MinOccurs = 0, MaxOccurs = 1, MinExclusive="0")]
		public System.Nullable<BigDecimal> Amount { get; set; }

	}

}
