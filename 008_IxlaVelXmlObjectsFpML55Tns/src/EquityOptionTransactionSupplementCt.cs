using System;

using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

using IxlaVel.XmlObjects.FpML55;
using IxlaVel.XmlObjects.FpML55.Ns;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>
	/// Short form transaction supplement that adds exchange, annex fallback and adjustment terms to
	/// the short form base. The four indicator flags are nullable bools, so null leaves each
	/// element out rather than writing false. OptionEntitlement and Multiplier both use
	/// MinExclusive 0 and must be strictly positive. MethodOfAdjustment and ExtraordinaryEvents
	/// repeat the long form fields because the short form base does not declare them.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute(@"EquityOptionTransactionSupplement", @"http://www.fpml.org/FpML-5/reporting", IsAbstract = false)]
	public class EquityOptionTransactionSupplementCt : EquityDerivativeShortFormBaseCt {
		// Property ExchangeLookAlike is element groups an indicator of whether references to an option exchange relate to the underlying exchange of the option.
		[LxElementValueAttribute(@"exchangeLookAlike", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs=0, MaxOccurs=1)]
		public Nullable<bool> ExchangeLookAlike { get; set; }

		// Property ExchangeTradedContractNearest is element groups an indicator that use of futures will be as defined in the underlying exchange traded contract if it is a futures contract.
		[LxElementValueAttribute(@"exchangeTradedContractNearest", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs=0, MaxOccurs=1)]
		public Nullable<bool> ExchangeTradedContractNearest { get; set; }

		// Property MultipleExchangeIndexAnnexFallback is element groups an indicator whether or not the single index per the single index annex is to be used.
		[LxElementValueAttribute(@"multipleExchangeIndexAnnexFallback", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs=0, MaxOccurs=1)]
		public Nullable<bool> MultipleExchangeIndexAnnexFallback { get; set; }

		// Property ComponentSecurityIndexAnnexFallback is element groups an indicator whether or not the single constituent per the single constituent annex is to be used.
		[LxElementValueAttribute(@"componentSecurityIndexAnnexFallback", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs=0, MaxOccurs=1)]
		public Nullable<bool> ComponentSecurityIndexAnnexFallback { get; set; }

		// Property MethodOfAdjustment is element which decscribes how a derivatives contract will be adjusted when certain extraordinary events, such as a merger or tender offer, occur.
		[LxElementValueAttribute(@"methodOfAdjustment", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
		public Nullable<MethodOfAdjustmentEnumEnum> MethodOfAdjustment { get; set; }

		// Property LocalJurisdiction is element groups a reference to the local jurisdiction for an equity option.
		[LxElementCtAttribute(@"localJurisdiction", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public CountryCodeCt LocalJurisdiction { get; set; }

		// Property OptionEntitlement is element groups the number of shares deliverable upon exercise of one option.
		[LxElementValueAttribute(@"optionEntitlement", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs=0, MaxOccurs=1, MinExclusive="0")]
		public Nullable<BigDecimal> OptionEntitlement { get; set; }

		// Property Multiplier is element groups the number of shares deliverable on an option.
		[LxElementValueAttribute(@"multiplier", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs=0, MaxOccurs=1, MinExclusive="0")]
		public Nullable<BigDecimal> Multiplier { get; set; }

		// Property ExtraordinaryEvents is element groups the set of potential extraordinary corporate events and consequences.
		[LxElementCtAttribute(@"extraordinaryEvents", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public ExtraordinaryEventsCt ExtraordinaryEvents { get; set; }

	}  // end of 'EquityOptionTransactionSupplementCt' complex type.
}  // end of namespace
