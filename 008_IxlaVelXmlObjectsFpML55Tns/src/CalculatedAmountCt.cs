/*
 * Declares the abstract base for FpML CalculatedAmount content, holding calculation dates, an
 * observation start date and three dividend flags. Every member is an optional single element, so
 * an unset property is null.
 */
using System.Runtime.CompilerServices;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Validation;
using IxlaVel.XmlObjects.Helpers;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// IsAbstract in the schema attribute matches the C# abstract modifier, so only derived classes
    /// are ever instantiated; keep the two in step if the inheritance changes.
    /// </summary>
    [LxSimpleComplexTypeDefinition("CalculatedAmount", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
    public abstract class CalculatedAmountCt 
    {
        /// <summary>
        /// Calculation dates will be defined with all the other dates that are needed together with some rules that will lead to the production of a schedule.
        /// </summary>
        [LxElementCt("calculationDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableRelativeOrPeriodicDatesCt CalculationDates { get; set; }

        [LxElementCt("observationStartDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableOrRelativeDateCt ObservationStartDate { get; set; }

        /// <summary>
        /// The three dividend flags are nullable booleans, so an absent element (null) stays
        /// distinct from an explicit false.
        /// </summary>
        [LxElementValue("optionsExchangeDividends", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? OptionsExchangeDividends { get; set; }

        [LxElementValue("additionalDividends", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? AdditionalDividends { get; set; }

        [LxElementValue("allDividends", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? AllDividends { get; set; }
    }
}
