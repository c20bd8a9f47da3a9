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
    /// Container for a stream's cashflows. Both lists start empty and are get-only, so callers add
    /// or remove items but never replace the list, and an empty list writes no elements. The order
    /// of items in each list is the order the elements are written in. CashflowsMatchParameters is
    /// a nullable bool, so null leaves the element out, which is different from writing false.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("Cashflows", "http://www.fpml.org/FpML-5/reporting")]
    public class CashflowsCt
    {
        /// <summary>
        /// Property object for the cashflowsMatchParameters element.
        /// </summary>
        [LxElementValueAttribute("cashflowsMatchParameters", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<System.Boolean> CashflowsMatchParameters { get; set; } = null;

        /// <summary>
        /// Property object for the principalExchange array.
        /// </summary>
        /// <remarks>
        /// Use this list to add / remove items of the array, and to alter
        /// the number of items in the array.
        /// </remarks>
        [LxElementCtAttribute("principalExchange", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<IxlaVel.XmlObjects.FpML55.Tns.PrincipalExchangeCt> PrincipalExchanges { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.PrincipalExchangeCt>();

        /// <summary>
        /// Property object for the paymentCalculationPeriod array.
        /// </summary>
        /// <remarks>
        /// Use this list to add / remove items of the array, and to alter
        /// the number of items in the array.
        /// </remarks>
        [LxElementCtAttribute("paymentCalculationPeriod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<IxlaVel.XmlObjects.FpML55.Tns.PaymentCalculationPeriodCt> PaymentCalculationPeriods { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.PaymentCalculationPeriodCt>();

    }    // End of class CashflowsCt.
} // End of namespace
