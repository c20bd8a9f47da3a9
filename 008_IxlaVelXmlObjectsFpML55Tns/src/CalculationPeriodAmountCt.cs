/*
 * Maps the FpML CalculationPeriodAmount element, which holds two optional children: a
 * CalculationCt describing how amounts are computed and a known amount schedule. Nothing here
 * prevents both being set or both being null.
 */
using System.Runtime.CompilerServices;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Validation;
using IxlaVel.XmlObjects.Helpers;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("CalculationPeriodAmount", "http://www.fpml.org/FpML-5/reporting")]
    public class CalculationPeriodAmountCt
    {
        [LxElementCt("calculation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CalculationCt Calculation { get; set; }

        [LxElementCt("knownAmountSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AmountScheduleCt KnownAmountSchedule { get; set; }
    }
}
