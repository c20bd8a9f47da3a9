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
    /// Information about and (potentially) cash components of a redemption for a
    /// security
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("CashDeliveryReturn", "http://www.fpml.org/FpML-5/reporting")]
    public class CashDeliveryReturnCt
    {
        /// <summary>
        /// Property object for the assetReference element.
        /// </summary>
        [LxElementCtAttribute("assetReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.AssetReferenceCt AssetReference { get; set; } = null;

        /// <summary>
        /// Property object for the nominalAmount element.
        /// </summary>
        [LxElementValueAttribute("nominalAmount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1, MinInclusive = "0")]
        public Nullable<BigDecimal> NominalAmount { get; set; } = null;

        /// <summary>
        /// Property object for the valueDate element.
        /// </summary>
        [LxElementValueAttribute("valueDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? ValueDate { get; set; } = null;

        /// <summary>
        /// Property object for the marketValue element.
        /// </summary>
        [LxElementValueAttribute("marketValue", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1, MinInclusive = "0")]
        public Nullable<BigDecimal> MarketValue { get; set; } = null;

        /// <summary>
        /// Property object for the haircut element.
        /// </summary>
        [LxElementValueAttribute("haircut", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<BigDecimal> Haircut { get; set; } = null;

        /// <summary>
        /// Property object for the collateralValue element.
        /// </summary>
        [LxElementValueAttribute("collateralValue", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1, MinInclusive = "0")]
        public Nullable<BigDecimal> CollateralValue { get; set; } = null;

    }    // End of class CashDeliveryReturnCt.
} // End of namespace
