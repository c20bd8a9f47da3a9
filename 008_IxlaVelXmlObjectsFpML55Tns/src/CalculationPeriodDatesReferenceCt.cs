/*
 * Maps the FpML CalculationPeriodDatesReference element as a ReferenceCt whose required href
 * attribute holds the IDREF of the element it points to; href starts empty.
 */
using System.Runtime.CompilerServices;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Validation;
using IxlaVel.XmlObjects.Helpers;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("CalculationPeriodDatesReference", "http://www.fpml.org/FpML-5/reporting")]
    public class CalculationPeriodDatesReferenceCt : ReferenceCt
    {
        [LxAttribute("href", "", LxValueType.Value, XsdType.XsdIDRef, Required = true)]
        public string Href { get; set; } = "";
    }
}
