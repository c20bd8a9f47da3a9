/*
 * Declares a set of enumerations in which each member pairs a numeric value with a text label
 * given through LxEnumValueAttribute. In every enum here, the label matches the member name
 * character for character. The numbers run upward from 0 without gaps, in declaration order. The
 * enums share no state and need no call order; any conversion between a label and a member depends
 * on whatever reads the attribute. Because the numbers follow position, the first member of each
 * enum is also its default value.
 */
using System;
using System.Security;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Validation;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    #pragma warning disable
    #region SpecifiedPriceEnumEnum
    /// <summary>
    /// There are twenty-two members, numbered 0 through 21. Inserting a member in the middle would
    /// renumber every later one, so a stored integer such as 16 would then name something other
    /// than Settlement.
    /// </summary>
    public enum SpecifiedPriceEnumEnum
    {
        [LxEnumValueAttribute("Afternoon")]
        Afternoon = 0,

        [LxEnumValueAttribute("Ask")]
        Ask = 1,

        [LxEnumValueAttribute("Bid")]
        Bid = 2,

        /// <summary>
        /// Closing is 3 here but 0 in TriggerTimeTypeEnumEnum, so a shared label does not mean a
        /// shared number.
        /// </summary>
        [LxEnumValueAttribute("Closing")]
        Closing = 3,

        [LxEnumValueAttribute("High")]
        High = 4,

        [LxEnumValueAttribute("Index")]
        Index = 5,

        [LxEnumValueAttribute("MeanOfBidAndAsk")]
        MeanOfBidAndAsk = 6,

        [LxEnumValueAttribute("LocationalMarginal")]
        LocationalMarginal = 7,

        [LxEnumValueAttribute("Low")]
        Low = 8,

        [LxEnumValueAttribute("MarginalHourly")]
        MarginalHourly = 9,

        [LxEnumValueAttribute("MarketClearing")]
        MarketClearing = 10,

        [LxEnumValueAttribute("MeanOfHighAndLow")]
        MeanOfHighAndLow = 11,

        [LxEnumValueAttribute("Morning")]
        Morning = 12,

        [LxEnumValueAttribute("Official")]
        Official = 13,

        [LxEnumValueAttribute("Opening")]
        Opening = 14,

        /// <summary>
        /// OSP is 15 here but 2 in TimeTypeEnumEnum, so casting a value from one enum to the other
        /// does not keep the label.
        /// </summary>
        [LxEnumValueAttribute("OSP")]
        OSP = 15,

        [LxEnumValueAttribute("Settlement")]
        Settlement = 16,

        [LxEnumValueAttribute("Spot")]
        Spot = 17,

        [LxEnumValueAttribute("Midpoint")]
        Midpoint = 18,

        [LxEnumValueAttribute("NationalSingle")]
        NationalSingle = 19,

        [LxEnumValueAttribute("WeightedAverage")]
        WeightedAverage = 20,

        [LxEnumValueAttribute("UnWeightedAverage")]
        UnWeightedAverage = 21,
    }

    #endregion

    #region StandardSettlementStyleEnumEnum
    /// <summary>
    /// default(StandardSettlementStyleEnumEnum) is Standard because Standard holds 0. An unassigned
    /// field of this type therefore reads as Standard rather than as empty.
    /// </summary>
    public enum StandardSettlementStyleEnumEnum
    {
        [LxEnumValueAttribute("Standard")]
        Standard = 0,

        [LxEnumValueAttribute("Net")]
        Net = 1,

        [LxEnumValueAttribute("StandardAndNet")]
        StandardAndNet = 2,
    }

    #endregion

    #region StepRelativeToEnumEnum
    /// <summary>
    /// Only 0 and 1 are named. Casting any other integer, such as 5, still compiles and yields an
    /// unnamed value, because C# does not range-check enum casts.
    /// </summary>
    public enum StepRelativeToEnumEnum
    {
        [LxEnumValueAttribute("Initial")]
        Initial = 0,

        [LxEnumValueAttribute("Previous")]
        Previous = 1,
    }

    #endregion

    #region StrikeQuoteBasisEnumEnum
    public enum StrikeQuoteBasisEnumEnum
    {
        [LxEnumValueAttribute("PutCurrencyPerCallCurrency")]
        PutCurrencyPerCallCurrency = 0,

        [LxEnumValueAttribute("CallCurrencyPerPutCurrency")]
        CallCurrencyPerPutCurrency = 1,
    }

    #endregion

    #region StubPeriodTypeEnumEnum
    /// <summary>
    /// The members are numbered 0 to 3 in declaration order, so default(StubPeriodTypeEnumEnum) is
    /// ShortInitial.
    /// </summary>
    public enum StubPeriodTypeEnumEnum
    {
        [LxEnumValueAttribute("ShortInitial")]
        ShortInitial = 0,

        [LxEnumValueAttribute("ShortFinal")]
        ShortFinal = 1,

        [LxEnumValueAttribute("LongInitial")]
        LongInitial = 2,

        [LxEnumValueAttribute("LongFinal")]
        LongFinal = 3,
    }

    #endregion

    #region SwaptionTypeEnumEnum
    /// <summary>
    /// NonStandard is last at 3. Appending a new member after it keeps the numbers of all existing
    /// members unchanged, whereas inserting one earlier would shift them.
    /// </summary>
    public enum SwaptionTypeEnumEnum
    {
        [LxEnumValueAttribute("Payer")]
        Payer = 0,

        [LxEnumValueAttribute("Receiver")]
        Receiver = 1,

        [LxEnumValueAttribute("Straddle")]
        Straddle = 2,

        [LxEnumValueAttribute("NonStandard")]
        NonStandard = 3,
    }

    #endregion

    #region TelephoneTypeEnumEnum
    public enum TelephoneTypeEnumEnum
    {
        [LxEnumValueAttribute("Work")]
        Work = 0,

        [LxEnumValueAttribute("Mobile")]
        Mobile = 1,

        [LxEnumValueAttribute("Fax")]
        Fax = 2,

        [LxEnumValueAttribute("Personal")]
        Personal = 3,
    }

    #endregion

    #region ThresholdTypeEnumEnum
    public enum ThresholdTypeEnumEnum
    {
        [LxEnumValueAttribute("Secured")]
        Secured = 0,

        [LxEnumValueAttribute("Unsecured")]
        Unsecured = 1,
    }

    #endregion

    #region TimeTypeEnumEnum
    /// <summary>
    /// Close is 0 and therefore the default. OSP at 2 sits between Open and SpecificTime, so its
    /// number differs from the OSP member of SpecifiedPriceEnumEnum.
    /// </summary>
    public enum TimeTypeEnumEnum
    {
        [LxEnumValueAttribute("Close")]
        Close = 0,

        [LxEnumValueAttribute("Open")]
        Open = 1,

        [LxEnumValueAttribute("OSP")]
        OSP = 2,

        [LxEnumValueAttribute("SpecificTime")]
        SpecificTime = 3,

        [LxEnumValueAttribute("XETRA")]
        XETRA = 4,

        [LxEnumValueAttribute("DerivativesClose")]
        DerivativesClose = 5,

        [LxEnumValueAttribute("AsSpecifiedInMasterConfirmation")]
        AsSpecifiedInMasterConfirmation = 6,
    }

    #endregion

    #region TouchConditionEnumEnum
    /// <summary>
    /// The label is Notouch, spelled exactly as the member name, with a lowercase t.
    /// </summary>
    public enum TouchConditionEnumEnum
    {
        [LxEnumValueAttribute("Touch")]
        Touch = 0,

        [LxEnumValueAttribute("Notouch")]
        Notouch = 1,
    }

    #endregion

    #region TriggerConditionEnumEnum
    /// <summary>
    /// The numbering is AtOrAbove 0 through Below 3. The values do not line up with
    /// TriggerTypeEnumEnum, whose 0 is EqualOrLess.
    /// </summary>
    public enum TriggerConditionEnumEnum
    {
        [LxEnumValueAttribute("AtOrAbove")]
        AtOrAbove = 0,

        [LxEnumValueAttribute("AtOrBelow")]
        AtOrBelow = 1,

        [LxEnumValueAttribute("Above")]
        Above = 2,

        [LxEnumValueAttribute("Below")]
        Below = 3,
    }

    #endregion

    #region TriggerTimeTypeEnumEnum
    public enum TriggerTimeTypeEnumEnum
    {
        [LxEnumValueAttribute("Closing")]
        Closing = 0,

        [LxEnumValueAttribute("Anytime")]
        Anytime = 1,
    }

    #endregion

    #region TriggerTypeEnumEnum
    /// <summary>
    /// The five members are numbered 0 to 4, with Equal placed in the middle at 2.
    /// </summary>
    public enum TriggerTypeEnumEnum
    {
        [LxEnumValueAttribute("EqualOrLess")]
        EqualOrLess = 0,

        [LxEnumValueAttribute("EqualOrGreater")]
        EqualOrGreater = 1,

        [LxEnumValueAttribute("Equal")]
        Equal = 2,

        [LxEnumValueAttribute("Less")]
        Less = 3,

        [LxEnumValueAttribute("Greater")]
        Greater = 4,
    }

    #endregion

    #region UpdateTypeEnumEnum
    /// <summary>
    /// Created is 0, so an unassigned field of this type reads as Created.
    /// </summary>
    public enum UpdateTypeEnumEnum
    {
        [LxEnumValueAttribute("Created")]
        Created = 0,

        [LxEnumValueAttribute("Modified")]
        Modified = 1,

        [LxEnumValueAttribute("Deleted")]
        Deleted = 2,
    }

    #endregion

    #region ValuationMethodEnumEnum
    /// <summary>
    /// The eight members are numbered 0 to 7. The Average and Blended variants alternate between
    /// Market and Highest in pairs, and reordering them would change every stored number from 2
    /// upward.
    /// </summary>
    public enum ValuationMethodEnumEnum
    {
        [LxEnumValueAttribute("Market")]
        Market = 0,

        [LxEnumValueAttribute("Highest")]
        Highest = 1,

        [LxEnumValueAttribute("AverageMarket")]
        AverageMarket = 2,

        [LxEnumValueAttribute("AverageHighest")]
        AverageHighest = 3,

        [LxEnumValueAttribute("BlendedMarket")]
        BlendedMarket = 4,

        [LxEnumValueAttribute("BlendedHighest")]
        BlendedHighest = 5,

        [LxEnumValueAttribute("AverageBlendedMarket")]
        AverageBlendedMarket = 6,

        [LxEnumValueAttribute("AverageBlendedHighest")]
        AverageBlendedHighest = 7,
    }

    #endregion

    #region WeatherSettlementLevelEnumEnum
    /// <summary>
    /// The label at 2 is spelled Mximum, the same as the member name. Any text matched against this
    /// attribute has to use that exact spelling.
    /// </summary>
    public enum WeatherSettlementLevelEnumEnum
    {
        [LxEnumValueAttribute("Cumulative")]
        Cumulative = 0,

        [LxEnumValueAttribute("Average")]
        Average = 1,

        [LxEnumValueAttribute("Mximum")]
        Mximum = 2,

        [LxEnumValueAttribute("Minimum")]
        Minimum = 3,
    }

    #endregion

    #pragma warning restore
}
