namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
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
    /// The Notional used in the calculation of the payment amount. This is equal
    /// to either a notional amount of currency specified by the currency element or
    /// a number of underlyer units specified by the units element.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("CashflowNotional", "http://www.fpml.org/FpML-5/reporting")]
    public class CashflowNotionalCt
    {
        /// <summary>
        /// Property object for the id attribute.
        /// </summary>
        [LxAttributeAttribute("id", "", LxValueType.Simple, XsdType.Id)]
        public System.String Id { get; set; } = null;

        /// <summary>
        /// Property object for the currency element.
        /// </summary>
        [LxElementCtAttribute("currency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.CurrencyCt Currency { get; set; } = null;

        /// <summary>
        /// Property object for the units element.
        /// </summary>
        [LxElementValueAttribute("units", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Token, MinOccurs = 0, MaxOccurs = 1)]
        public System.String Units { get; set; } = null;

        /// <summary>
        /// Property object for the amount element.
        /// </summary>
        [LxElementValueAttribute("amount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<BigDecimal> Amount { get; set; } = null;

    }    // End of class CashflowNotionalCt.
} // End of namespace
