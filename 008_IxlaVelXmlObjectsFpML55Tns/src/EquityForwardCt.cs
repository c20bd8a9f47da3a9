using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

using IxlaVel.XmlObjects.FpML55;
using IxlaVel.XmlObjects.FpML55.Ns;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>
	/// Concrete equity forward. ForwardPrice is the only required element of this type, MinOccurs
	/// 1. It is created empty so that a new instance never holds a null there. Setting it to null,
	/// or leaving its inner fields unset, still yields XML that fails the required content.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute(@"EquityForward", @"http://www.fpml.org/FpML-5/reporting", IsAbstract = false)]
	public class EquityForwardCt : EquityDerivativeLongFormBaseCt {
		// Property ForwardPrice is element groups the forward price of the underlying shares.
		[LxElementCtAttribute(@"forwardPrice", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=1, MaxOccurs=1)]
		public NonNegativeMoneyCt ForwardPrice { get; set; } = new NonNegativeMoneyCt{};

	}  // end of 'EquityForwardCt' complex type.
}  // end of namespace
