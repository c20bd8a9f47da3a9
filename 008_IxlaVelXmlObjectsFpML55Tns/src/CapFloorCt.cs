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
    /// Describes a series of interest rate cap and floor options to protect an
    /// interest rate exposure. Consists of a floating leg interest rate stream
    /// which offers protection against the floating leg rate based on a
    /// strike/cap/floor rate. Contains also information about premium.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("CapFloor", "http://www.fpml.org/FpML-5/reporting")]
    public class CapFloorCt : IxlaVel.XmlObjects.FpML55.Tns.ProductCt
    {
        /// <summary>
        /// Property object for the capFloorStream element.
        /// </summary>
        [LxElementCtAttribute("capFloorStream", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.InterestRateStreamCt CapFloorStream { get; set; } = null;

        /// <summary>
        /// Property object for the earlyTerminationProvision element.
        /// </summary>
        [LxElementCtAttribute("earlyTerminationProvision", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.EarlyTerminationProvisionCt EarlyTerminationProvision { get; set; } = null;

        /// <summary>
        /// Property object for the premium array.
        /// </summary>
        /// <remarks>
        /// Use this list to add / remove items of the array, and to alter
        /// the number of items in the array.
        /// </remarks>
        [LxElementCtAttribute("premium", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<IxlaVel.XmlObjects.FpML55.Tns.PaymentCt> Premiums { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.PaymentCt>();

        /// <summary>
        /// Property object for the additionalPayment array.
        /// </summary>
        /// <remarks>
        /// Use this list to add / remove items of the array, and to alter
        /// the number of items in the array.
        /// </remarks>
        [LxElementCtAttribute("additionalPayment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<IxlaVel.XmlObjects.FpML55.Tns.PaymentCt> AdditionalPayments { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.PaymentCt>();

    }    // End of class CapFloorCt.
} // End of namespace
