/*
 * Extends PaymentBaseCt with the schedule and sizing of a regular payment stream. It holds a
 * frequency, the first period start, first and last regular payment dates, a roll convention, a
 * fixed amount, a fixed amount calculation, and any number of adjusted payment date entries. Each
 * single child is optional and nullable, and the dates are xsd dates held as LxDateTime?.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("PeriodicPayment", "http://www.fpml.org/FpML-5/reporting")]
    public class PeriodicPaymentCt : PaymentBaseCt
    {
        /// <summary>
        /// Reuses PeriodCt, so the frequency is a multiplier plus a unit, for example multiplier 3
        /// with one PeriodEnumEnum unit.
        /// </summary>
        [LxElementCt("paymentFrequency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PeriodCt PaymentFrequency { get; set; }

        [LxElementValue("firstPeriodStartDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.String,
            XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? FirstPeriodStartDate { get; set; }

        [LxElementValue("firstPaymentDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.String, XsdType.Date,
            MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? FirstPaymentDate { get; set; }

        [LxElementValue("lastRegularPaymentDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.String,
            XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? LastRegularPaymentDate { get; set; }

        [LxElementValue("rollConvention", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enumeration,
            XsdType.Enumeration, MinOccurs = 0, MaxOccurs = 1)]
        public RollConventionEnumEnum? RollConvention { get; set; }

        /// <summary>
        /// fixedAmount and fixedAmountCalculation may both be set or both left null; nothing in
        /// this class enforces a choice between them.
        /// </summary>
        [LxElementCt("fixedAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MoneyCt FixedAmount { get; set; }

        [LxElementCt("fixedAmountCalculation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,
            MaxOccurs = 1)]
        public FixedAmountCalculationCt FixedAmountCalculation { get; set; }

        /// <summary>
        /// This get-only list starts empty and is never null, so callers add entries to it. An
        /// empty list stands for no adjustedPaymentDates elements.
        /// </summary>
        [LxElementCt("adjustedPaymentDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,
            MaxOccurs = int.MaxValue)]
        public List<AdjustedPaymentDatesCt> AdjustedPaymentDates { get; } = new List<AdjustedPaymentDatesCt>();
    }
}
