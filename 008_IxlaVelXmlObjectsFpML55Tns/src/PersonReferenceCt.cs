/*
 * Extends ReferenceCt with a required IDREF href attribute. The initializer keeps it non-null, but
 * it must still be set to an ID present in the document.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("PersonReference", "http://www.fpml.org/FpML-5/reporting")]
    public class PersonReferenceCt : ReferenceCt
    {
        [LxAttribute("href", "", LxValueType.String, XsdType.IdRef, Required = true)]
        public string Href { get; set; } = "";
    }
}
