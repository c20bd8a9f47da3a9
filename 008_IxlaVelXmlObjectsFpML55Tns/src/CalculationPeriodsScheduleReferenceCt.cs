/*
 * Maps the FpML CalculationPeriodsScheduleReference element as a ReferenceCt with a single
 * required href IDREF attribute, which starts as an empty string rather than null.
 */
using System.Runtime.CompilerServices;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Validation;
using IxlaVel.XmlObjects.Helpers;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("CalculationPeriodsScheduleReference", "http://www.fpml.org/FpML-5/reporting")]
    public class CalculationPeriodsScheduleReferenceCt : ReferenceCt
    {
        [LxAttribute("href", "", LxValueType.Value, XsdType.XsdIDRef, Required = true)]
        public string Href { get; set; } = "";
    }
}
