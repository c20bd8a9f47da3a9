#pragma warning disable CS0108

using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	public enum AveragingInOutEnumEnum
	{
		/// <summary>
		/// The identifiers In_ and Out_ differ from their attribute text "In" and "Out"; the
		/// attribute, not the name, holds the value's text.
		/// </summary>
		[LxEnumValue("In")]
		In_,
		[LxEnumValue("Out")]
		Out_,
		/// <summary>
		/// Both is value 2 here and is also a member of CalculationAgentPartyEnumEnum; the two are
		/// separate types, so the names do not clash.
		/// </summary>
		[LxEnumValue("Both")]
		Both
	}

	public enum AveragingMethodEnumEnum
	{
		[LxEnumValue("Unweighted")]
		Unweighted,
		[LxEnumValue("Weighted")]
		Weighted
	}

	/// <summary>
	/// With no explicit numbers, default(BullionTypeEnumEnum) is Gold, so a field that was never
	/// assigned reads as Gold rather than as missing.
	/// </summary>
	public enum BullionTypeEnumEnum
	{
		[LxEnumValue("Gold")]
		Gold,
		[LxEnumValue("Palladium")]
		Palladium,
		[LxEnumValue("Platinum")]
		Platinum,
		[LxEnumValue("Silver")]
		Silver,
		[LxEnumValue("Rhodium")]
		Rhodium,
		[LxEnumValue("RhodiumSponge")]
		RhodiumSponge,
		[LxEnumValue("Iridium")]
		Iridium,
		[LxEnumValue("Ruthenium")]
		Ruthenium,
		[LxEnumValue("Osmium")]
		Osmium
	}

	/// <summary>
	/// Names match their attribute text exactly, including the upper-case codes and the mixed-case
	/// NotApplicable, which is member 7.
	/// </summary>
	public enum BusinessDayConventionEnumEnum
	{
		[LxEnumValue("FOLLOWING")]
		FOLLOWING,
		[LxEnumValue("FRN")]
		FRN,
		[LxEnumValue("MODFOLLOWING")]
		MODFOLLOWING,
		[LxEnumValue("PRECEDING")]
		PRECEDING,
		[LxEnumValue("MODPRECEDING")]
		MODPRECEDING,
		[LxEnumValue("NEAREST")]
		NEAREST,
		[LxEnumValue("NONE")]
		NONE,
		[LxEnumValue("NotApplicable")]
		NotApplicable
	}

	public enum CalculationAgentPartyEnumEnum
	{
		[LxEnumValue("ExercisingParty")]
		ExercisingParty,
		[LxEnumValue("NonExercisingParty")]
		NonExercisingParty,
		[LxEnumValue("AsSpecifiedInMasterAgreement")]
		AsSpecifiedInMasterAgreement,
		[LxEnumValue("AsSpecifiedInStandardTermsSupplement")]
		AsSpecifiedInStandardTermsSupplement,
		/// <summary>
		/// Both is 4 here, not 2 as in AveragingInOutEnumEnum, so integer values must not be
		/// compared across these enums.
		/// </summary>
		[LxEnumValue("Both")]
		Both
	}

	public enum CalendarSourceEnumEnum
	{
		[LxEnumValue("ListedOption")]
		ListedOption,
		[LxEnumValue("Future")]
		Future
	}

	public enum CollateralValueAllocationEnumEnum
	{
		[LxEnumValue("Buffer")]
		Buffer,
		[LxEnumValue("Full")]
		Full,
		[LxEnumValue("ExcessOverMargin")]
		ExcessOverMargin,
		[LxEnumValue("Margin")]
		Margin
	}

	/// <summary>
	/// BPS is the default member at 0, and its attribute text keeps the upper-case spelling.
	/// </summary>
	public enum CommissionDenominationEnumEnum
	{
		[LxEnumValue("BPS")]
		BPS,
		[LxEnumValue("Percentage")]
		Percentage,
		[LxEnumValue("CentsPerShare")]
		CentsPerShare,
		[LxEnumValue("FixedAmount")]
		FixedAmount
	}

	public enum CommodityBullionSettlementDisruptionEnumEnum
	{
		[LxEnumValue("Negotiation")]
		Negotiation,
		/// <summary>
		/// The attribute text contains spaces, which a C# identifier cannot, so the member is named
		/// Cancellation_And_Payment while its value text stays "Cancellation and Payment".
		/// </summary>
		[LxEnumValue("Cancellation and Payment")]
		Cancellation_And_Payment
	}

	public enum CompoundingMethodEnumEnum
	{
		[LxEnumValue("Flat")]
		Flat,
		/// <summary>
		/// None is an ordinary member with value 1, not the default; an unset
		/// CompoundingMethodEnumEnum reads as Flat.
		/// </summary>
		[LxEnumValue("None")]
		None,
		[LxEnumValue("Straight")]
		Straight,
		[LxEnumValue("SpreadExclusive")]
		SpreadExclusive
	}

	/// <summary>
	/// MON is 0 and SUN is 6, whereas System.DayOfWeek has Sunday at 0, so a cast between the two
	/// types shifts every day; map through names or explicit cases instead.
	/// </summary>
	public enum DayOfWeekEnumEnum
	{
		[LxEnumValue("MON")]
		MON,
		[LxEnumValue("TUE")]
		TUE,
		[LxEnumValue("WED")]
		WED,
		[LxEnumValue("THU")]
		THU,
		[LxEnumValue("FRI")]
		FRI,
		[LxEnumValue("SAT")]
		SAT,
		[LxEnumValue("SUN")]
		SUN
	}

	public enum DayTypeEnumEnum
	{
		[LxEnumValue("Business")]
		Business,
		[LxEnumValue("Calendar")]
		Calendar,
		[LxEnumValue("CommodityBusiness")]
		CommodityBusiness,
		[LxEnumValue("CurrencyBusiness")]
		CurrencyBusiness,
		[LxEnumValue("ExchangeBusiness")]
		ExchangeBusiness,
		[LxEnumValue("ScheduledTradingDay")]
		ScheduledTradingDay
	}

	public enum DealtCurrencyEnumEnum
	{
		[LxEnumValue("ExchangedCurrency1")]
		ExchangedCurrency1,
		[LxEnumValue("ExchangedCurrency2")]
		ExchangedCurrency2
	}

	/// <summary>
	/// Values run from CalculationPeriod at 0 through the monthly nearby members up to
	/// FourteenthNearby at 14, then Spot at 15.
	/// </summary>
	public enum DeliveryDatesEnumEnum
	{
		[LxEnumValue("CalculationPeriod")]
		CalculationPeriod,
		[LxEnumValue("FirstNearby")]
		FirstNearby,
		[LxEnumValue("SecondNearby")]
		SecondNearby,
		[LxEnumValue("ThirdNearby")]
		ThirdNearby,
		[LxEnumValue("FourthNearby")]
		FourthNearby,
		[LxEnumValue("FifthNearby")]
		FifthNearby,
		[LxEnumValue("SixthNearby")]
		SixthNearby,
		[LxEnumValue("SeventhNearby")]
		SeventhNearby,
		[LxEnumValue("EighthNearby")]
		EighthNearby,
		[LxEnumValue("NinthNearby")]
		NinthNearby,
		[LxEnumValue("TenthNearby")]
		TenthNearby,
		[LxEnumValue("EleventhNearby")]
		EleventhNearby,
		[LxEnumValue("TwelfthNearby")]
		TwelfthNearby,
		[LxEnumValue("ThirteenthNearby")]
		ThirteenthNearby,
		[LxEnumValue("FourteenthNearby")]
		FourteenthNearby,
		[LxEnumValue("Spot")]
		Spot,
		/// <summary>
		/// Weekly members start at 16 with FirstNearbyWeek, so the Nth weekly member has the
		/// integer N + 15; FiftySecondNearbyWeek at the end is 67.
		/// </summary>
		[LxEnumValue("FirstNearbyWeek")]
		FirstNearbyWeek,
		[LxEnumValue("SecondNearbyWeek")]
		SecondNearbyWeek,
		[LxEnumValue("ThirdNearbyWeek")]
		ThirdNearbyWeek,
		[LxEnumValue("FourthNearbyWeek")]
		FourthNearbyWeek,
		[LxEnumValue("FifthNearbyWeek")]
		FifthNearbyWeek,
		[LxEnumValue("SixthNearbyWeek")]
		SixthNearbyWeek,
		[LxEnumValue("SeventhNearbyWeek")]
		SeventhNearbyWeek,
		[LxEnumValue("EighthNearbyWeek")]
		EighthNearbyWeek,
		[LxEnumValue("NinthNearbyWeek")]
		NinthNearbyWeek,
		[LxEnumValue("TenthNearbyWeek")]
		TenthNearbyWeek,
		[LxEnumValue("EleventhNearbyWeek")]
		EleventhNearbyWeek,
		[LxEnumValue("TwelfthNearbyWeek")]
		TwelfthNearbyWeek,
		[LxEnumValue("ThirteenthNearbyWeek")]
		ThirteenthNearbyWeek,
		[LxEnumValue("FourteenthNearbyWeek")]
		FourteenthNearbyWeek,
		[LxEnumValue("FifteenthNearbyWeek")]
		FifteenthNearbyWeek,
		[LxEnumValue("SixteenthNearbyWeek")]
		SixteenthNearbyWeek,
		[LxEnumValue("SeventeenthNearbyWeek")]
		SeventeenthNearbyWeek,
		[LxEnumValue("EighteenthNearbyWeek")]
		EighteenthNearbyWeek,
		[LxEnumValue("NineteenthNearbyWeek")]
		NineteenthNearbyWeek,
		[LxEnumValue("TwentiethNearbyWeek")]
		TwentiethNearbyWeek,
		[LxEnumValue("TwentyFirstNearbyWeek")]
		TwentyFirstNearbyWeek,
		[LxEnumValue("TwentySecondNearbyWeek")]
		TwentySecondNearbyWeek,
		[LxEnumValue("TwentyThirdNearbyWeek")]
		TwentyThirdNearbyWeek,
		[LxEnumValue("TwentyFourthearbyWeek")]
		TwentyFourthearbyWeek,
		[LxEnumValue("TwentyFifthNearbyWeek")]
		TwentyFifthNearbyWeek,
		[LxEnumValue("TwentySixthNearbyWeek")]
		TwentySixthNearbyWeek,
		[LxEnumValue("TwentySeventhNearbyWeek")]
		TwentySeventhNearbyWeek,
		[LxEnumValue("TwentyEighthNearbyWeek")]
		TwentyEighthNearbyWeek,
		[LxEnumValue("TwentyNinthNearbyWeek")]
		TwentyNinthNearbyWeek,
		[LxEnumValue("ThirtiethNearbyWeek")]
		ThirtiethNearbyWeek,
		[LxEnumValue("ThirtyFirstNearbyWeek")]
		ThirtyFirstNearbyWeek,
		[LxEnumValue("ThirtySecondNearbyWeek")]
		ThirtySecondNearbyWeek,
		[LxEnumValue("ThirtyThirdNearbyWeek")]
		ThirtyThirdNearbyWeek,
		[LxEnumValue("ThirtyFourthNearbyWeek")]
		ThirtyFourthNearbyWeek,
		[LxEnumValue("ThirtyFifthNearbyWeek")]
		ThirtyFifthNearbyWeek,
		[LxEnumValue("ThirtySixthNearbyWeek")]
		ThirtySixthNearbyWeek,
		[LxEnumValue("ThirtySeventhNearbyWeek")]
		ThirtySeventhNearbyWeek,
		[LxEnumValue("ThirtyEighthNearbyWeek")]
		ThirtyEighthNearbyWeek,
		[LxEnumValue("ThirtyNinthNearbyWeek")]
		ThirtyNinthNearbyWeek,
		[LxEnumValue("FortiethNearbyWeek")]
		FortiethNearbyWeek,
		[LxEnumValue("FortyFirstNearbyWeek")]
		FortyFirstNearbyWeek,
		[LxEnumValue("FortySecondNearbyWeek")]
		FortySecondNearbyWeek,
		[LxEnumValue("FortyThirdNearbyWeek")]
		FortyThirdNearbyWeek,
		[LxEnumValue("FortyFourthNearbyWeek")]
		FortyFourthNearbyWeek,
		[LxEnumValue("FortyFifthNearbyWeek")]
		FortyFifthNearbyWeek,
		[LxEnumValue("FortySixthNearbyWeek")]
		FortySixthNearbyWeek,
		[LxEnumValue("FortySeventhNearbyWeek")]
		FortySeventhNearbyWeek,
		[LxEnumValue("FortyEighthNearbyWeek")]
		FortyEighthNearbyWeek,
		[LxEnumValue("FortyNinthNearbyWeek")]
		FortyNinthNearbyWeek,
		[LxEnumValue("FiftiethNearbyWeek")]
		FiftiethNearbyWeek,
		[LxEnumValue("FiftyFirstNearbyWeek")]
		FiftyFirstNearbyWeek,
		[LxEnumValue("FiftySecondNearbyWeek")]
		FiftySecondNearbyWeek
	}

	public enum DeliveryTypeEnumEnum
	{
		[LxEnumValue("Firm")]
		Firm,
		[LxEnumValue("Interruptible")]
		Interruptible
	}

	/// <summary>
	/// Warning is 0 and Error is 1, so the default is Warning, and ordering by integer puts Error
	/// above Warning only while the members keep this order.
	/// </summary>
	public enum DifferenceSeverityEnumEnum
	{
		[LxEnumValue("Warning")]
		Warning,
		[LxEnumValue("Error")]
		Error
	}

	public enum DifferenceTypeEnumEnum
	{
		/// <summary>
		/// The member Value1 carries the attribute text "Value"; code that reads or writes through
		/// the attribute sees "Value", while Enum.ToString returns "Value1".
		/// </summary>
		[LxEnumValue("Value")]
		Value1,
		[LxEnumValue("Reference")]
		Reference,
		[LxEnumValue("Structure")]
		Structure,
		[LxEnumValue("Scheme")]
		Scheme
	}

	public enum DiscountingTypeEnumEnum
	{
		[LxEnumValue("Standard")]
		Standard,
		[LxEnumValue("FRA")]
		FRA,
		[LxEnumValue("FRAYield")]
		FRAYield
	}

	public enum DisruptionFallbacksEnumEnum
	{
		[LxEnumValue("AsSpecifiedInMasterAgreement")]
		AsSpecifiedInMasterAgreement,
		[LxEnumValue("AsSpecifiedInConfirmation")]
		AsSpecifiedInConfirmation
	}

	/// <summary>
	/// AsSpecifiedInMasterConfirmation is 3; the similarly named AsSpecifiedInMasterAgreement
	/// belongs to CalculationAgentPartyEnumEnum and DisruptionFallbacksEnumEnum, at 2 and 0
	/// respectively.
	/// </summary>
	public enum DividendAmountTypeEnumEnum
	{
		[LxEnumValue("RecordAmount")]
		RecordAmount,
		[LxEnumValue("ExAmount")]
		ExAmount,
		[LxEnumValue("PaidAmount")]
		PaidAmount,
		[LxEnumValue("AsSpecifiedInMasterConfirmation")]
		AsSpecifiedInMasterConfirmation
	}

	public enum DividendCompositionEnumEnum
	{
		[LxEnumValue("EquityAmountReceiverElection")]
		EquityAmountReceiverElection,
		[LxEnumValue("CalculationAgentElection")]
		CalculationAgentElection
	}

	/// <summary>
	/// Eighteen members numbered 0 to 17, running from ExDate at 0 to ExDividendPaymentDate at 17.
	/// </summary>
	public enum DividendDateReferenceEnumEnum
	{
		[LxEnumValue("ExDate")]
		ExDate,
		[LxEnumValue("DividendPaymentDate")]
		DividendPaymentDate,
		[LxEnumValue("DividendValuationDate")]
		DividendValuationDate,
		[LxEnumValue("RecordDate")]
		RecordDate,
		[LxEnumValue("TerminationDate")]
		TerminationDate,
		[LxEnumValue("EquityPaymentDate")]
		EquityPaymentDate,
		[LxEnumValue("FollowingPaymentDate")]
		FollowingPaymentDate,
		[LxEnumValue("AdHocDate")]
		AdHocDate,
		[LxEnumValue("CumulativeEquityPaid")]
		CumulativeEquityPaid,
		[LxEnumValue("CumulativeLiborPaid")]
		CumulativeLiborPaid,
		[LxEnumValue("CumulativeEquityExDiv")]
		CumulativeEquityExDiv,
		[LxEnumValue("CumulativeLiborExDiv")]
		CumulativeLiborExDiv,
		[LxEnumValue("SharePayment")]
		SharePayment,
		[LxEnumValue("CashSettlementPaymentDate")]
		CashSettlementPaymentDate,
		[LxEnumValue("FloatingAmountPaymentDate")]
		FloatingAmountPaymentDate,
		[LxEnumValue("CashSettlePaymentDateExDiv")]
		CashSettlePaymentDateExDiv,
		[LxEnumValue("CashSettlePaymentDateIssuerPayment")]
		CashSettlePaymentDateIssuerPayment,
		[LxEnumValue("ExDividendPaymentDate")]
		ExDividendPaymentDate
	}

	/// <summary>
	/// ExDate and RecordDate repeat names from DividendDateReferenceEnumEnum, but with values 0 and
	/// 1 rather than 0 and 3, so a cast between the two enums changes what RecordDate means.
	/// </summary>
	public enum DividendEntitlementEnumEnum
	{
		[LxEnumValue("ExDate")]
		ExDate,
		[LxEnumValue("RecordDate")]
		RecordDate
	}

	public enum DividendPeriodEnumEnum
	{
		[LxEnumValue("FirstPeriod")]
		FirstPeriod,
		[LxEnumValue("SecondPeriod")]
		SecondPeriod
	}

	public enum DualCurrencyStrikeQuoteBasisEnumEnum
	{
		[LxEnumValue("DepositCurrencyPerAlternateCurrency")]
		DepositCurrencyPerAlternateCurrency,
		[LxEnumValue("AlternateCurrencyPerDepositCurrency")]
		AlternateCurrencyPerDepositCurrency
	}

	/// <summary>
	/// AsSpecifiedInMCA keeps its upper-case abbreviation exactly as in its attribute text and is
	/// member 4.
	/// </summary>
	public enum EarlyTerminationDateEnumEnum
	{
		[LxEnumValue("AnyDay")]
		AnyDay,
		[LxEnumValue("ValuationDate")]
		ValuationDate,
		[LxEnumValue("ResetDate")]
		ResetDate,
		[LxEnumValue("AfterFirstResetDate")]
		AfterFirstResetDate,
		[LxEnumValue("AsSpecifiedInMCA")]
		AsSpecifiedInMCA
	}

	/// <summary>
	/// A single member makes Electricity both the only value and the default, so an unassigned
	/// field cannot be told apart from an explicit Electricity.
	/// </summary>
	public enum ElectricityProductTypeEnumEnum
	{
		[LxEnumValue("Electricity")]
		Electricity
	}

	public enum EnvironmentalAbandonmentOfSchemeEnumEnum
	{
		/// <summary>
		/// The texts "OptionA(1)" and "OptionA(2)" contain parentheses, so the identifiers replace
		/// each parenthesis with an underscore: OptionA_1_ and OptionA_2_.
		/// </summary>
		[LxEnumValue("OptionA(1)")]
		OptionA_1_,
		[LxEnumValue("OptionA(2)")]
		OptionA_2_,
		[LxEnumValue("OptionB")]
		OptionB,
		[LxEnumValue("OptionC")]
		OptionC
	}

}
