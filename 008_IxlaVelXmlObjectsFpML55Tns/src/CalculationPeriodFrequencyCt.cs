/*
 * Extends FrequencyCt with an optional roll convention for the FpML CalculationPeriodFrequency
 * element.
 */
using System;
using System.Runtime.CompilerServices;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Validation;
using IxlaVel.XmlObjects.Helpers;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("CalculationPeriodFrequency", "http://www.fpml.org/FpML-5/reporting")]
    public class CalculationPeriodFrequencyCt : FrequencyCt
    {
        /// <summary>
        /// Nullable, so an omitted rollConvention stays null instead of taking the enum's zero
        /// value.
        /// </summary>
        [LxElementValue("rollConvention", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public RollConventionEnumEnum? RollConvention { get; set; }
    }
}
