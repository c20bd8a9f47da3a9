using System.Runtime.CompilerServices;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Validation;
using IxlaVel.XmlObjects.Helpers;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// A single calculation period with its dates, notional and rate values. Every element is
    /// optional, so a reader must check for null before use.
    /// </summary>
    [LxSimpleComplexTypeDefinition("CalculationPeriod", "http://www.fpml.org/FpML-5/reporting")]
    public class CalculationPeriodCt 
    {
        /// <summary>
        /// id
        /// </summary>
        [LxAttribute("id", "", LxValueType.Value, XsdType.XsdID)]
        public string Id { get; set; }

        /// <summary>
        /// The unadjustedStartDate element defines the unadjusted start date of the calculation period to which a discounting interest rate applies. This element is only required where the unadjusted start date differs from the adjusted start date, i.e. it is not required for spot FX trades. This property is not needed for swaps and any other instrument types that rely on full-fledged calculation periods.
        /// </summary>
        [LxElementValue("unadjustedStartDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? UnadjustedStartDate { get; set; }

        /// <summary>
        /// The unadjustedEndDate element defines the unadjusted end date of the calculation period to which a discounting interest rate applies. This element is only required where the unadjusted end date differs from the adjusted end date, i.e. it is not required for spot FX trades. This property is not needed for swaps and any other instrument types that rely on full-fledged calculation periods.
        /// </summary>
        [LxElementValue("unadjustedEndDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? UnadjustedEndDate { get; set; }

        /// <summary>
        /// The adjustedStartDate element defines the adjusted start date of the calculation period to which a discounting interest rate applies. The adjusted start date has been adjusted for any scheduled payment delays and date roll adjustments that may be applicable. Where no adjustments are applicable the adjusted start date will be equivalent to the unadjusted start date.
        /// </summary>
        [LxElementValue("adjustedStartDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AdjustedStartDate { get; set; }

        /// <summary>
        /// The adjustedEndDate element defines the adjusted end date of the calculation period to which a discounting interest rate applies. The adjusted end date has been adjusted for any scheduled payment delays and date roll adjustments that may be applicable. Where no adjustments are applicable the adjusted end date will be equivalent to the unadjusted end date.
        /// </summary>
        [LxElementValue("adjustedEndDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AdjustedEndDate { get; set; }

        /// <summary>
        /// The calculationPeriodNumberOfDays element defines the number of days between the start of the calculation period and the end of the calculation period to which a discounting interest rate applies. This information is used by buyers/sellers as part of their calculations.
        /// 
        /// This is meant to be used for Repo related trades where the discounted cash flow calculation is not exactly equal to the number of days (adjustedEndDate - adjustedStartDate) due to possible Collateral Substitution.
        /// </summary>
        [LxElementValue("calculationPeriodNumberOfDays", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdPositiveInteger, MinOccurs = 0, MaxOccurs = 1)]
        public System.Numerics.BigInteger? CalculationPeriodNumberOfDays { get; set; }

        /// <summary>
        /// The notionalAmount element defines the notional amount associated with a particular discounted cash flow. This enhances the reconciliation between dealers.
        /// </summary>
        [LxElementValue("notionalAmount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? NotionalAmount { get; set; }

        /// <summary>
        /// The element provides details of the notional amount on an FX transaction.
        /// </summary>
        [LxElementCt("fxLinkedNotionalAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FxLinkedNotionalAmountCt FxLinkedNotionalAmount { get; set; }

        /// <summary>
        /// FloatingRateDefinition holds details of the elements needed to determine the floating rate for a specified calculation period.
        /// </summary>
        [LxElementCt("floatingRateDefinition", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FloatingRateDefinitionCt FloatingRateDefinition { get; set; }

        /// <summary>
        /// The fixedRate element specifies a fixed rate. Optionally uses a scheme to identify where the fixed rate comes from, e.g. ISDA.
        /// </summary>
        [LxElementValue("fixedRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? FixedRate { get; set; }

        /// <summary>
        /// The dayCountYearFraction element defines the day count fraction associated with a notional amount (used as an input to the calculation of a fixed amount such as in an FRA). This enhances the reconciliation between dealers.
        /// </summary>
        [LxElementValue("dayCountYearFraction", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? DayCountYearFraction { get; set; }

        /// <summary>
        /// ForecastAmount defines the projected cash settlement amount for a specified calculation period. Even if the cash settlement payment date falls in a different period, this amount will be for the calculation period corresponding to this period.
        /// </summary>
        [LxElementCt("forecastAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MoneyCt ForecastAmount { get; set; }

        /// <summary>
        /// The forecastRate element defines the projected interest rate for a specified calculation period. This is the sum of the current forward rate plus the agreed spread.
        /// </summary>
        [LxElementValue("forecastRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? ForecastRate { get; set; }
    }
}
