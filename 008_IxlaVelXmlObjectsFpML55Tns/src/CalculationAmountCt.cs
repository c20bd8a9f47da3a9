/*
 * Extends MoneyCt with a list of step elements for the FpML CalculationAmount type.
 */
using System;
using System.Runtime.CompilerServices;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Validation;
using IxlaVel.XmlObjects.Helpers;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("CalculationAmount", "http://www.fpml.org/FpML-5/reporting")]
    public class CalculationAmountCt : MoneyCt
    {
        /// <summary>
        /// Get-only and created empty, so Steps is never null; add steps to it rather than
        /// replacing it.
        /// </summary>
        [LxElementCt("step", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
        public System.Collections.Generic.List<StepCt> Steps { get; } =  new System.Collections.Generic.List<StepCt>();
    }
}
