/*
 * Maps the FpML CalculationPeriodsReference element as a ReferenceCt carrying one required href
 * IDREF attribute, initialized to an empty string rather than null.
 */
using System.Runtime.CompilerServices;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Validation;
using IxlaVel.XmlObjects.Helpers;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("CalculationPeriodsReference", "http://www.fpml.org/FpML-5/reporting")]
    public class CalculationPeriodsReferenceCt : ReferenceCt
    {
        [LxAttribute("href", "", LxValueType.Value, XsdType.XsdIDRef, Required = true)]
        public string Href { get; set; } = "";
    }
}
