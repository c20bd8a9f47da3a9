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
    /// Type code for a cashflow, stored as a token of at most 255 characters. CashflowTypeScheme
    /// carries a schema Default, yet the property starts as null. A null scheme is therefore not
    /// written, and a reader falls back to the schema default instead of seeing the value in the
    /// property.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("CashflowType", "http://www.fpml.org/FpML-5/reporting")]
    public class CashflowTypeCt
    {
        /// <summary>
        /// Property object for the cashflowTypeScheme attribute.
        /// </summary>
        [LxAttributeAttribute("cashflowTypeScheme", "", LxValueType.Simple, XsdType.AnyURI, Default = "http://www.fpml.org/coding-scheme/cashflow-type")]
        public System.String CashflowTypeScheme { get; set; } = null;

        /// <summary>
        /// Internal property object that represents the text value of the primitive containing simple / enum value.
        /// </summary>
        [LxValueAttribute(LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Token, MaxLength = "255")]
        public System.String Value { get; set; } = "";

    }    // End of class CashflowTypeCt.
} // End of namespace
