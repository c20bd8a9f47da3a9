using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

using IxlaVel.XmlObjects.FpML55;
using IxlaVel.XmlObjects.FpML55.Ns;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>
	/// Early termination settlement of an equity option. Both elements are optional.
	/// SettlementAmount is a non negative money value, and its payment date is adjustable only, not
	/// relative.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute(@"EquityOptionTermination", @"http://www.fpml.org/FpML-5/reporting", IsAbstract = false)]
	public class EquityOptionTerminationCt {
		// Property SettlementAmountPaymentDate is element group groups the date on which the termination settlement amount is payable.
		[LxElementCtAttribute(@"settlementAmountPaymentDate", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AdjustableDateCt SettlementAmountPaymentDate { get; set; }

		// Property SettlementAmount is element groups the settlement amount payable by the calculation agent to the specified party calculated pursuant to the early termination provisions.
		[LxElementCtAttribute(@"settlementAmount", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public NonNegativeMoneyCt SettlementAmount { get; set; }

	}  // end of 'EquityOptionTerminationCt' complex type.
}  // end of namespace
