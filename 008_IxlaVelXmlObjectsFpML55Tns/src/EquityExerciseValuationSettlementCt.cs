using System;

using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

using IxlaVel.XmlObjects.FpML55;
using IxlaVel.XmlObjects.FpML55.Ns;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>
	/// Exercise, valuation and settlement terms grouped into one non-derived type. The European,
	/// American and Bermuda exercise properties are independent optional elements, and this class
	/// does nothing to ensure only one is set, so callers choose which to fill. AutomaticExercise
	/// is a nullable bool, so null omits the element rather than writing false. The settlement
	/// method election date, electing party and default election apply only when a settlement
	/// method is elected, and nothing here requires them to be set together. SettlementType is a
	/// nullable enum that is left out of the XML when null.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute(@"EquityExerciseValuationSettlement", @"http://www.fpml.org/FpML-5/reporting", IsAbstract = false)]
	public class EquityExerciseValuationSettlementCt {
		// Property EquityEuropeanExercise is element groups the exercise terms that apply if the option is a European style option.
		[LxElementCtAttribute(@"equityEuropeanExercise", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public EquityEuropeanExerciseCt EquityEuropeanExercise { get; set; }

		// Property EquityAmericanExercise is element groups the exercise terms that apply if the option is an American style option.
		[LxElementCtAttribute(@"equityAmericanExercise", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public EquityAmericanExerciseCt EquityAmericanExercise { get; set; }

		// Property EquityBermudaExercise is element groups the exercise terms that apply if the option is a Bermuda style option.
		[LxElementCtAttribute(@"equityBermudaExercise", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public EquityBermudaExerciseCt EquityBermudaExercise { get; set; }

		// Property AutomaticExercise is element groups whether the seller of the option has an obligation to automatically exercise the option at expiry, based on the price differential between the settlement price and the strike price.
		[LxElementValueAttribute(@"automaticExercise", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs=0, MaxOccurs=1)]
		public Nullable<bool> AutomaticExercise { get; set; }

		// Property MakeWholeProvisions is element groups the provisions that define the amount due to the option seller upon early termination.
		[LxElementCtAttribute(@"makeWholeProvisions", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public MakeWholeProvisionsCt MakeWholeProvisions { get; set; }

		// Property PrePayment is element groups whether or not option buyer has the right to pre-pay the option in full.
		[LxElementCtAttribute(@"prePayment", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public PrePaymentCt PrePayment { get; set; }

		// Property EquityValuation is element groups the parameters relating to the valuation of the option.
		[LxElementCtAttribute(@"equityValuation", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public EquityValuationCt EquityValuation { get; set; }

		// Property SettlementDate is element groups the date upon which settlement shall occur.
		[LxElementCtAttribute(@"settlementDate", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AdjustableOrRelativeDateCt SettlementDate { get; set; }

		// Property SettlementCurrency is element group groups the currency in which the settlement will occur.
		[LxElementCtAttribute(@"settlementCurrency", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public CurrencyCt SettlementCurrency { get; set; }

		// Property SettlementPriceSource is element group groups the details of the settlement price source.
		[LxElementCtAttribute(@"settlementPriceSource", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public SettlementPriceSourceCt SettlementPriceSource { get; set; }

		// Property SettlementType is element groups the manner in which settlement shall occur.
		[LxElementValueAttribute(@"settlementType", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
		public Nullable<SettlementTypeEnumEnum> SettlementType { get; set; }

		// Property SettlementMethodElectionDate is element groups the date by which an election must be made by either party specifying which settlement method applies.
		[LxElementCtAttribute(@"settlementMethodElectionDate", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AdjustableOrRelativeDateCt SettlementMethodElectionDate { get; set; }

		// Property SettlementMethodElectingPartyReference is element groups the party that makes the election which settlement method applies.
		[LxElementCtAttribute(@"settlementMethodElectingPartyReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public PartyReferenceCt SettlementMethodElectingPartyReference { get; set; }

		// Property SettlementPriceDefaultElection is element groups the cash settlement method applicable if no settlement method is elected.
		[LxElementCtAttribute(@"settlementPriceDefaultElection", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public SettlementPriceDefaultElectionCt SettlementPriceDefaultElection { get; set; }

	}  // end of 'EquityExerciseValuationSettlementCt' complex type.
}  // end of namespace
