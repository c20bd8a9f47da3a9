/*
 * Maps the FpML Calculation element, grouping the notional, rate, day-count, discounting and
 * compounding settings of a calculation. Every member is an optional single element except
 * NotionalSchedules, a list that may hold many entries.
 */
using System;
using System.Runtime.CompilerServices;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Validation;
using IxlaVel.XmlObjects.Helpers;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("Calculation", "http://www.fpml.org/FpML-5/reporting")]
    public class CalculationCt
    {
        [LxElementCt("fxLinkedNotionalSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FxLinkedNotionalScheduleCt FxLinkedNotionalSchedule { get; set; }

        /// <summary>
        /// Typed as MoneyCt, so a derived type such as CalculationAmountCt, which adds steps, can
        /// also be assigned here.
        /// </summary>
        [LxElementCt("currentNotional", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MoneyCt CurrentNotional { get; set; }

        [LxElementCt("fixedRateSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ScheduleCt FixedRateSchedule { get; set; }

        [LxElementCt("futureValueNotional", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FutureValueAmountCt FutureValueNotional { get; set; }

        /// <summary>
        /// Unlike the other members, this one is bound to a substitution group rather than a fixed
        /// element name: the property is typed as RateCt, while the attribute lists
        /// FloatingRateCalculationElm and InflationRateCalculationElm as the elements that may fill
        /// it.
        /// </summary>
        [LxElementSubstGrp(new Type[]{typeof(FloatingRateCalculationElm), typeof(InflationRateCalculationElm)}, MinOccurs = 0, MaxOccurs = 1)]
        public RateCt RateCalculation { get; set; }

        [LxElementCt("dayCountFraction", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DayCountFractionCt DayCountFraction { get; set; }

        [LxElementCt("discounting", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DiscountingCt Discounting { get; set; }

        /// <summary>
        /// Nullable enum, so null means the compoundingMethod element is absent and is not confused
        /// with the enum's zero value.
        /// </summary>
        [LxElementValue("compoundingMethod", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public CompoundingMethodEnumEnum? CompoundingMethod { get; set; }

        /// <summary>
        /// Read-only and created up front, so it is never null; an empty list means there are no
        /// notional schedules.
        /// </summary>
        [LxElementCt("notionalSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
        public System.Collections.Generic.List<NotionalCt> NotionalSchedules { get; } =  new System.Collections.Generic.List<NotionalCt>();
    }
}
