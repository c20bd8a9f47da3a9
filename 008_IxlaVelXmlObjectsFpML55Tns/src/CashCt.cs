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
    /// 
    /// A type for defining cash. This can be used to represent cash transferred
    /// between parties to initially buy the underlying asset. Cash is also used to
    /// describe the units in a portfolio. This is primarily used in the definition of
    /// index products where subsequent cost of carry must be taken into account when
    /// determining the index.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("Cash", "http://www.fpml.org/FpML-5/reporting")]
    public class CashCt : IxlaVel.XmlObjects.FpML55.Tns.AssetCt
    {
        /// <summary>
        /// Property object for the description element.
        /// </summary>
        [LxElementValueAttribute("description", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.String, MinOccurs = 0, MaxOccurs = 1)]
        public System.String Description { get; set; } = null;

        /// <summary>
        /// Property object for the currency element.
        /// </summary>
        /// <example>
        /// This element appends 'EUR' to the XML serialized instance:
        /// <code language="C#">
        /// instance.Currency.Value = "EUR";
        /// </code>
        /// </example>
        [LxElementCtAttribute("currency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.CurrencyCt Currency { get; set; } = null;

        /// <summary>
        /// Property object for the instrumentId array.
        /// </summary>
        /// <remarks>
        /// Use this list to add / remove items of the array, and to alter
        /// the number of items in the array.
        /// </remarks>
        [LxElementCtAttribute("instrumentId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<IxlaVel.XmlObjects.FpML55.Tns.InstrumentIdCt> InstrumentIds { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.InstrumentIdCt>();

    }    // End of class CashCt.
} // End of namespace
