using System;

using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

using IxlaVel.XmlObjects.FpML55;
using IxlaVel.XmlObjects.FpML55.Ns;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>
	/// Abstract long form base that adds dividend, adjustment and extraordinary event terms to the
	/// shared equity fields. MethodOfAdjustment is a nullable enum, so null omits the element. The
	/// short form base declares MethodOfAdjustment and ExtraordinaryEvents only in its transaction
	/// supplement subclass, so code that handles both forms cannot reach these through a common
	/// base type.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute(@"EquityDerivativeLongFormBase", @"http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
	public abstract class EquityDerivativeLongFormBaseCt : EquityDerivativeBaseCt {
		// Property DividendConditions is element group groups attributes required to determine how dividends should be paid or adjusted for a share.
		[LxElementCtAttribute(@"dividendConditions", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public DividendConditionsCt DividendConditions { get; set; }

		// Property MethodOfAdjustment is element which decscribes how a derivatives contract will be adjusted when certain extraordinary events, such as a merger or tender offer, occur.
		[LxElementValueAttribute(@"methodOfAdjustment", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
		public Nullable<MethodOfAdjustmentEnumEnum> MethodOfAdjustment { get; set; }

		// Property ExtraordinaryEvents is element groups the set of potential extraordinary corporate events and consequences.
		[LxElementCtAttribute(@"extraordinaryEvents", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public ExtraordinaryEventsCt ExtraordinaryEvents { get; set; }

	}  // end of 'EquityDerivativeLongFormBaseCt' complex type.
}  // end of namespace
