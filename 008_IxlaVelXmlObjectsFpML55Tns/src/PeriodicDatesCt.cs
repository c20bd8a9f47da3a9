/*
 * Describes a run of calculation periods by optional start and end dates, a period frequency, and
 * the business day adjustments for those dates. Start and end share AdjustableOrRelativeDateCt, so
 * each can take any form that type allows.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("PeriodicDates", "http://www.fpml.org/FpML-5/reporting")]
    public class PeriodicDatesCt
    {
        [LxElementCt("calculationStartDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,
            MaxOccurs = 1)]
        public AdjustableOrRelativeDateCt CalculationStartDate { get; set; }

        [LxElementCt("calculationEndDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableOrRelativeDateCt CalculationEndDate { get; set; }

        [LxElementCt("calculationPeriodFrequency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,
            MaxOccurs = 1)]
        public CalculationPeriodFrequencyCt CalculationPeriodFrequency { get; set; }

        /// <summary>
        /// This is optional like every child here; a null value leaves the
        /// calculationPeriodDatesAdjustments element out entirely.
        /// </summary>
        [LxElementCt("calculationPeriodDatesAdjustments", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,
            MaxOccurs = 1)]
        public BusinessDayAdjustmentsCt CalculationPeriodDatesAdjustments { get; set; }
    }
}
