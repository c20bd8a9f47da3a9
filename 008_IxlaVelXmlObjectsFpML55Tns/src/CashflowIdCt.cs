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
    /// Identifier for a cashflow. The text content is a token of at most 255 characters, so the
    /// runtime collapses whitespace and rejects longer values during validation. Value starts as an
    /// empty string because the element always has text content. CashflowIdScheme is optional and
    /// stays null unless set, in which case the attribute is left out.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("CashflowId", "http://www.fpml.org/FpML-5/reporting")]
    public class CashflowIdCt
    {
        /// <summary>
        /// Property object for the cashflowIdScheme attribute.
        /// </summary>
        [LxAttributeAttribute("cashflowIdScheme", "", LxValueType.Simple, XsdType.AnyURI)]
        public System.String CashflowIdScheme { get; set; } = null;

        /// <summary>
        /// Internal property object that represents the text value of the primitive containing simple / enum value.
        /// </summary>
        [LxValueAttribute(LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Token, MaxLength = "255")]
        public System.String Value { get; set; } = "";

    }    // End of class CashflowIdCt.
} // End of namespace
