/*
 * Maps the FpML BusinessUnitReference element as a ReferenceCt whose one member is the required
 * href IDREF attribute, pointing at another element's id and starting as an empty string.
 */
using System.Runtime.CompilerServices;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Validation;
using IxlaVel.XmlObjects.Helpers;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("BusinessUnitReference", "http://www.fpml.org/FpML-5/reporting")]
    public class BusinessUnitReferenceCt : ReferenceCt
    {
        [LxAttribute("href", "", LxValueType.Value, XsdType.XsdIDRef, Required = true)]
        public string Href { get; set; } = "";
    }
}
