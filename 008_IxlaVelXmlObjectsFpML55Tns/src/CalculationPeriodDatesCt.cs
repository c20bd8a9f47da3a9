using System;
using System.Runtime.CompilerServices;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Validation;
using IxlaVel.XmlObjects.Helpers;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Dates that define the calculation periods of a stream. Every element is optional here, so
    /// this class does not enforce that either the fixed or the relative effective date is present.
    /// </summary>
    [LxSimpleComplexTypeDefinition("CalculationPeriodDates", "http://www.fpml.org/FpML-5/reporting")]
    public class CalculationPeriodDatesCt 
    {
        /// <summary>
        /// id
        /// </summary>
        [LxAttribute("id", "", LxValueType.Value, XsdType.XsdID)]
        public string Id { get; set; }

        /// <summary>
        /// effectiveDate defines the first day of the calculation periods to which the fixed and/or floating rates apply.
        /// </summary>
        [LxElementCt("effectiveDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableDateCt EffectiveDate { get; set; }

        /// <summary>
        /// Relative form of the effective date, used in place of effectiveDate; null means absent.
        /// </summary>
        [LxElementCt("relativeEffectiveDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustedRelativeDateOffsetCt RelativeEffectiveDate { get; set; }

        /// <summary>
        /// Fixed termination date; null means the element is absent.
        /// </summary>
        [LxElementCt("terminationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableDateCt TerminationDate { get; set; }

        /// <summary>
        /// Relative form of the termination date; null means absent.
        /// </summary>
        [LxElementCt("relativeTerminationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public RelativeDateOffsetCt RelativeTerminationDate { get; set; }

        /// <summary>
        /// Business day adjustments that apply to the period dates; null means the element is
        /// absent.
        /// </summary>
        [LxElementCt("calculationPeriodDatesAdjustments", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public BusinessDayAdjustmentsCt CalculationPeriodDatesAdjustments { get; set; }

        /// <summary>
        /// Optional start date for the first period; null means absent.
        /// </summary>
        [LxElementCt("firstPeriodStartDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableDateCt FirstPeriodStartDate { get; set; }

        /// <summary>
        /// The first regular calculation period start date. This is intended for use when there is a long or short initial calculation period which is different from the regular calculation period(i.e. if there were quarterly payment dates with a long initial calculation period this element could be used to specify that the regular periods started on the 15th of January, April, July and October and that the initial calculation period started one and a half months prior).
        /// </summary>
        [LxElementValue("firstRegularPeriodStartDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? FirstRegularPeriodStartDate { get; set; }

        /// <summary>
        /// The first in a series of compounding periods that ends on the scheduled termination date. This element is only required when one or more broken compounding periods exist within the stream.
        /// </summary>
        [LxElementValue("firstCompoundingPeriodEndDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? FirstCompoundingPeriodEndDate { get; set; }

        /// <summary>
        /// The last regular calculation period end date. This is intended for use when there is a long or short final calculation period which is different from the regular calculation period (i.e. if there were quarterly payment dates with a long final calculation period this element could be used to specify that the regular periods ended on the 15th of January, April, July and October and that the final calculation period ended one and a half months later).
        /// </summary>
        [LxElementValue("lastRegularPeriodEndDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? LastRegularPeriodEndDate { get; set; }

        /// <summary>
        /// Indicates whether the stub occurs at the start of the calculation periods or at the end of the calculation periods.
        /// </summary>
        [LxElementValue("stubPeriodType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public StubPeriodTypeEnumEnum? StubPeriodType { get; set; }

        /// <summary>
        /// Frequency and roll convention used to generate the regular periods.
        /// </summary>
        [LxElementCt("calculationPeriodFrequency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CalculationPeriodFrequencyCt CalculationPeriodFrequency { get; set; }
    }
}
