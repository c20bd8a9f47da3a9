using System;

using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

using IxlaVel.XmlObjects.FpML55;
using IxlaVel.XmlObjects.FpML55.Ns;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>
	/// Abstract base for equity option and forward products in the reporting namespace, so only
	/// concrete subclasses are created directly. Every element here is optional with at most one
	/// occurrence, so a null reference or a null value means the element is left out of the XML.
	/// OptionType is a union type rather than a nullable enum, so it can hold values beyond the
	/// enumeration. EquityEffectiveDate is read and written as a date only.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute(@"EquityDerivativeBase", @"http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
	public abstract class EquityDerivativeBaseCt : ProductCt {
		// Property BuyerPartyReference is element groups the reference to the buyer of the option contract.
		[LxElementCtAttribute(@"buyerPartyReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public PartyReferenceCt BuyerPartyReference { get; set; }

		// Property BuyerAccountReference is element groups the reference to the buyer's account.
		[LxElementCtAttribute(@"buyerAccountReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AccountReferenceCt BuyerAccountReference { get; set; }

		// Property SellerPartyReference is element groups the reference to the seller of the option contract.
		[LxElementCtAttribute(@"sellerPartyReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public PartyReferenceCt SellerPartyReference { get; set; }

		// Property SellerAccountReference is element groups the reference to the seller's account.
		[LxElementCtAttribute(@"sellerAccountReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AccountReferenceCt SellerAccountReference { get; set; }

		// Property OptionType is element groups the option type, using an FpML coding scheme.
		[LxElementValueAttribute(@"optionType", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Union, XsdType.Union, MinOccurs=0, MaxOccurs=1)]
		public EquityOptionTypeEnumUnion OptionType { get; set; }

		// Property EquityEffectiveDate is element groups the date upon which a swaption or option becomes effective.
		[LxElementValueAttribute(@"equityEffectiveDate", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs=0, MaxOccurs=1)]
		public Nullable<LxDateTime> EquityEffectiveDate { get; set; }

		// Property Underlyer is element group groups the underlying instrument or index related to an option.
		[LxElementCtAttribute(@"underlyer", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public UnderlyerCt Underlyer { get; set; }

		// Property Notional is element groups the notional amount.
		[LxElementCtAttribute(@"notional", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public NonNegativeMoneyCt Notional { get; set; }

		// Property EquityExercise is element groups the terms relating to the way in which the option buyer can exercise the option.
		[LxElementCtAttribute(@"equityExercise", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public EquityExerciseValuationSettlementCt EquityExercise { get; set; }

		// Property Feature is element groups the special features, if any, of the option.
		[LxElementCtAttribute(@"feature", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public OptionFeaturesCt Feature { get; set; }

		// Property FxFeature is element group groups the fx features specific to an equity option
		[LxElementCtAttribute(@"fxFeature", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public FxFeatureCt FxFeature { get; set; }

		// Property StrategyFeature is element groups the components that comprise the option strategy.
		[LxElementCtAttribute(@"strategyFeature", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public StrategyFeatureCt StrategyFeature { get; set; }

	}  // end of 'EquityDerivativeBaseCt' complex type.
}  // end of namespace
