/*
 * Binds a reference to a cash flow observation: like the fixing reference, it extends ReferenceCt
 * and redeclares href as a required IDREF, which must match an ID attribute in the same document.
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
    /// Because new hides rather than overrides the base Href, set it through this type and not
    /// through a ReferenceCt variable; it starts as an empty string rather than null.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("CashflowObservationReference", "http://www.fpml.org/FpML-5/reporting")]
    public class CashflowObservationReferenceCt : IxlaVel.XmlObjects.FpML55.Tns.ReferenceCt
    {
        /// <summary>
        /// Property object for the href attribute.
        /// </summary>
        [LxAttributeAttribute("href", "", LxValueType.Simple, XsdType.IdRef, Required = true)]
        public new System.String Href { get; set; } = "";

    }    // End of class CashflowObservationReferenceCt.
} // End of namespace
