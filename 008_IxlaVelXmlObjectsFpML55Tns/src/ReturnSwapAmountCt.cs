/*
 * Extends the leg amount type with four yes-or-no flags for a return swap, each mapped to an
 * optional, single xs:boolean element.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ReturnSwapAmount", "http://www.fpml.org/FpML-5/reporting")]
    public class ReturnSwapAmountCt : LegAmountCt
    {

        /// <summary>
        /// A nullable bool keeps three states: null when the element is not set, and true or false
        /// when it is. A plain bool would make an absent element look the same as false.
        /// </summary>
        [LxElementValue("cashSettlement", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? CashSettlement { get; set; }

        [LxElementValue("optionsExchangeDividends", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? OptionsExchangeDividends { get; set; }

        [LxElementValue("additionalDividends", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? AdditionalDividends { get; set; }

        [LxElementValue("allDividends", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? AllDividends { get; set; }

    }

}
