/*
 * Binds a reference to a cash flow fixing, reusing ReferenceCt but redeclaring href as a required
 * IDREF that names an ID in the same document.
 */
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
    /// Href hides the base property with new, so code holding the object as a ReferenceCt reaches
    /// the base property instead; this one starts as an empty string rather than null.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("CashflowFixingReference", "http://www.fpml.org/FpML-5/reporting")]
    public class CashflowFixingReferenceCt : IxlaVel.XmlObjects.FpML55.Tns.ReferenceCt
    {
        /// <summary>
        /// Property object for the href attribute.
        /// </summary>
        [LxAttributeAttribute("href", "", LxValueType.Simple, XsdType.IdRef, Required = true)]
        public new System.String Href { get; set; } = "";

    }    // End of class CashflowFixingReferenceCt.
} // End of namespace
