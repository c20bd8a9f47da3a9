namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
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
    /// Floating rate that applies to a specific cashflow period. This element is
    /// used when the rate applicable for a payment calculation period cannot be
    /// determined from a trade view of a trade. This is the case for a loan trade
    /// because a loan contains a repayment element which is not modelled by FpML at
    /// the trade level. Also in the context of a lending product, a floating rate
    /// may not be known until a couple of days before a repayment element is
    /// scheduled, although the trade is executed funds and starts accruing:
    /// therefore, the floating rate for a calculation period cannot be determined at
    /// the trade level only at the cashflows level. Note that a rate fixed on Day 1
    /// but determined from the same reference source as a floating rate is now
    /// modelled as a ResetFrequency rather as a Stub RateTreatmentEnum.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("CashflowFixing", "http://www.fpml.org/FpML-5/reporting")]
    public class CashflowFixingCt
    {
        /// <summary>
        /// Property object for the id attribute.
        /// </summary>
        [LxAttributeAttribute("id", "", LxValueType.Simple, XsdType.Id)]
        public System.String Id { get; set; } = null;

        /// <summary>
        /// Property object for the calculatedValue element.
        /// </summary>
        [LxElementValueAttribute("calculatedValue", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<BigDecimal> CalculatedValue { get; set; } = null;

        /// <summary>
        /// Property object for the multiplier element.
        /// </summary>
        [LxElementValueAttribute("multiplier", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<BigDecimal> Multiplier { get; set; } = null;

        /// <summary>
        /// Property object for the spread element.
        /// </summary>
        [LxElementValueAttribute("spread", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<BigDecimal> Spread { get; set; } = null;

        /// <summary>
        /// Property object for the observationReference array.
        /// </summary>
        /// <remarks>
        /// Use this list to add / remove items of the array, and to alter
        /// the number of items in the array.
        /// </remarks>
        [LxElementCtAttribute("observationReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<IxlaVel.XmlObjects.FpML55.Tns.CashflowObservationReferenceCt> ObservationReferences { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.CashflowObservationReferenceCt>();

        /// <summary>
        /// Property object for the capValue array.
        /// </summary>
        /// <remarks>
        /// Use this list to add / remove items of the array, and to alter
        /// the number of items in the array.
        /// </remarks>
        [LxElementCtAttribute("capValue", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<IxlaVel.XmlObjects.FpML55.Tns.StrikeCt> CapValues { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.StrikeCt>();

        /// <summary>
        /// Property object for the floorValue array.
        /// </summary>
        /// <remarks>
        /// Use this list to add / remove items of the array, and to alter
        /// the number of items in the array.
        /// </remarks>
        [LxElementCtAttribute("floorValue", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<IxlaVel.XmlObjects.FpML55.Tns.StrikeCt> FloorValues { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.StrikeCt>();

    }    // End of class CashflowFixingCt.
} // End of namespace
