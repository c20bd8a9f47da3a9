/*
 * Lists the optional disruption events as tri-state booleans, two stock-loan rates bounded between
 * 0 and 1, and a determining party reference. The class is data only. Each property maps to one
 * optional element and stays null until set.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("AdditionalDisruptionEvents", "http://www.fpml.org/FpML-5/reporting")]
    public class AdditionalDisruptionEventsCt
    {
        /// <summary>
        /// bool? keeps three states: null for an absent element, false for an explicit false, and
        /// true for true.
        /// </summary>
        [LxElementValue("changeInLaw", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? ChangeInLaw { get; set; }

        [LxElementValue("failureToDeliver", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? FailureToDeliver { get; set; }

        [LxElementValue("insolvencyFiling", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? InsolvencyFiling { get; set; }

        [LxElementValue("hedgingDisruption", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? HedgingDisruption { get; set; }

        [LxElementValue("lossOfStockBorrow", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? LossOfStockBorrow { get; set; }

        /// <summary>
        /// The inclusive bounds are given as strings and cover 0 to 1. So 0.05 and 1 are in range,
        /// while 1.5 and -0.01 are not. The auto-property setter itself does not check them.
        /// </summary>
        [LxElementValue("maximumStockLoanRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1, MaxInclusive = "1", MinInclusive = "0")]
        public BigDecimal? MaximumStockLoanRate { get; set; }

        [LxElementValue("increasedCostOfStockBorrow", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? IncreasedCostOfStockBorrow { get; set; }

        /// <summary>
        /// Uses the same 0-to-1 inclusive bounds as the maximum rate, so a value such as 0.02 fits
        /// and 2 does not.
        /// </summary>
        [LxElementValue("initialStockLoanRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1, MaxInclusive = "1", MinInclusive = "0")]
        public BigDecimal? InitialStockLoanRate { get; set; }

        [LxElementValue("increasedCostOfHedging", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? IncreasedCostOfHedging { get; set; }

        /// <summary>
        /// An optional single party reference, null when the element is absent.
        /// </summary>
        [LxElementCt("determiningPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt DeterminingPartyReference { get; set; }

        [LxElementValue("foreignOwnershipEvent", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? ForeignOwnershipEvent { get; set; }
    }
}
