/*
 * Maps the FpML CalculationDetails element, which pairs an optional gross cashflow and optional
 * calculation elements with any number of observation elements.
 */
using System;
using System.Runtime.CompilerServices;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Validation;
using IxlaVel.XmlObjects.Helpers;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("CalculationDetails", "http://www.fpml.org/FpML-5/reporting")]
    public class CalculationDetailsCt 
    {
        [LxElementCt("grossCashflow", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public GrossCashflowCt GrossCashflow { get; set; }

        [LxElementCt("calculationElements", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CashflowCalculationElementsCt CalculationElements { get; set; }

        /// <summary>
        /// Each entry matches one repeated observationElements element; the list starts empty and
        /// is get-only, so it is never null.
        /// </summary>
        [LxElementCt("observationElements", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
        public System.Collections.Generic.List<CashflowObservationCt> ObservationElements { get; } =  new System.Collections.Generic.List<CashflowObservationCt>();
    }
}
