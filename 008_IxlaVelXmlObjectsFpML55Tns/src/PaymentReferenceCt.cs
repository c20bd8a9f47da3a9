/*
 * Extends ReferenceCt with a required href attribute of IDREF type. Its value must match an ID
 * declared elsewhere in the same document.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("PaymentReference", "http://www.fpml.org/FpML-5/reporting")]
    public class PaymentReferenceCt : ReferenceCt
    {
        [LxAttribute("href", "", LxValueType.String, XsdType.IdRef, Required = true)]
        public string Href { get; set; } = "";
    }
}
