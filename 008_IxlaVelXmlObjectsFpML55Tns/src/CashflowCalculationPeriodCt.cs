namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.Numerics;
    using IxlaVel.XmlObjects.Runtime.Impl.Utils;
    using IxlaVel.XmlObjects.Runtime;
    using IxlaVel.XmlObjects.Runtime.Bind;
    using IxlaVel.XmlObjects.Attribution;
    using IxlaVel.XmlObjects.Runtime.Serialization.Impl;
    using IxlaVel.XmlObjects.Runtime.Validation.Impl;
    using IxlaVel.XmlObjects.Runtime.Transform.Impl;

    /// <summary>
    /// Binds the CashflowCalculationPeriod type, one calculation period of a cashflow. Every
    /// element is optional with at most one occurrence, so a null property or an empty list is left
    /// out of the XML rather than written as an empty element. NumberOfDays uses BigInteger because
    /// xsd:integer has no size limit, so a value that would overflow a long still round-trips
    /// unchanged. DayCountYearFraction and AccruedAmount carry no MinInclusive bound, so negative
    /// values pass validation, unlike the amounts in CashDeliveryReturn. Each
    /// CalculatedRateReferences entry must hold an href that matches the id of a CashflowFixing in
    /// the same document.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("CashflowCalculationPeriod", "http://www.fpml.org/FpML-5/reporting")]
    public class CashflowCalculationPeriodCt
    {
        /// <summary>
        /// Property object for the adjustedStartDate element.
        /// </summary>
        [LxElementValueAttribute("adjustedStartDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AdjustedStartDate { get; set; } = null;

        /// <summary>
        /// Property object for the adjustedEndDate element.
        /// </summary>
        [LxElementValueAttribute("adjustedEndDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AdjustedEndDate { get; set; } = null;

        /// <summary>
        /// Property object for the numberOfDays element.
        /// </summary>
        /// <remarks>
        /// This element is defined by the schema using the xsd:integer primitive type.
        ///            A BigInteger is used represent its instance values.
        ///        
        /// </remarks>
        [LxElementValueAttribute("numberOfDays", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Integer, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<System.Numerics.BigInteger> NumberOfDays { get; set; } = null;

        /// <summary>
        /// Property object for the fixedRateStepReference element.
        /// </summary>
        [LxElementCtAttribute("fixedRateStepReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.StepReferenceCt FixedRateStepReference { get; set; } = null;

        /// <summary>
        /// Property object for the dayCountFraction element.
        /// </summary>
        [LxElementCtAttribute("dayCountFraction", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.DayCountFractionCt DayCountFraction { get; set; } = null;

        /// <summary>
        /// Property object for the dayCountYearFraction element.
        /// </summary>
        [LxElementValueAttribute("dayCountYearFraction", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<BigDecimal> DayCountYearFraction { get; set; } = null;

        /// <summary>
        /// Property object for the compoundingMethod element.
        /// </summary>
        [LxElementValueAttribute("compoundingMethod", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, IxlaVel.XmlObjects.Attribution.XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<IxlaVel.XmlObjects.FpML55.Tns.CompoundingMethodEnumEnum> CompoundingMethod { get; set; } = null;

        /// <summary>
        /// Property object for the accruedAmount element.
        /// </summary>
        [LxElementValueAttribute("accruedAmount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<BigDecimal> AccruedAmount { get; set; } = null;

        /// <summary>
        /// Property object for the calculatedRateReference array.
        /// </summary>
        /// <remarks>
        /// Use this list to add / remove items of the array, and to alter
        /// the number of items in the array.
        /// </remarks>
        [LxElementCtAttribute("calculatedRateReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<IxlaVel.XmlObjects.FpML55.Tns.CashflowFixingReferenceCt> CalculatedRateReferences { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.CashflowFixingReferenceCt>();

    }    // End of class CashflowCalculationPeriodCt.
} // End of namespace
