namespace IxlaVel.XmlObjects.FpML55.Tns
{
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
    /// Contains details of all elements used to calculate a payment.
    /// Payment amount = notional * calculation period day count fraction * (Sum
    /// of observed values * number of undelryer units)
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("CashflowCalculationElements", "http://www.fpml.org/FpML-5/reporting")]
    public class CashflowCalculationElementsCt
    {
        /// <summary>
        /// Property object for the numberOfUnits element.
        /// </summary>
        [LxElementCtAttribute("numberOfUnits", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.UnderlyerReferenceUnitsCt NumberOfUnits { get; set; } = null;

        /// <summary>
        /// Property object for the notional element.
        /// </summary>
        [LxElementCtAttribute("notional", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.CashflowNotionalCt Notional { get; set; } = null;

        /// <summary>
        /// Property object for the underlyer array.
        /// </summary>
        /// <remarks>
        /// Use this list to add / remove items of the array, and to alter
        /// the number of items in the array.
        /// </remarks>
        [LxElementCtAttribute("underlyer", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<IxlaVel.XmlObjects.FpML55.Tns.TradeUnderlyerCt> Underlyers { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.TradeUnderlyerCt>();

        /// <summary>
        /// Property object for the calculatedRate array.
        /// </summary>
        /// <remarks>
        /// Use this list to add / remove items of the array, and to alter
        /// the number of items in the array.
        /// </remarks>
        [LxElementCtAttribute("calculatedRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<IxlaVel.XmlObjects.FpML55.Tns.CashflowFixingCt> CalculatedRates { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.CashflowFixingCt>();

        /// <summary>
        /// Property object for the calculationPeriod array.
        /// </summary>
        /// <remarks>
        /// Use this list to add / remove items of the array, and to alter
        /// the number of items in the array.
        /// </remarks>
        [LxElementCtAttribute("calculationPeriod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<IxlaVel.XmlObjects.FpML55.Tns.CashflowCalculationPeriodCt> CalculationPeriods { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.CashflowCalculationPeriodCt>();

    }    // End of class CashflowCalculationElementsCt.
} // End of namespace
