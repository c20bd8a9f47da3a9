using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the FpML MandatoryEarlyTermination complex type.
    /// </summary>
    [LxSimpleComplexTypeDefinition("MandatoryEarlyTermination", "http://www.fpml.org/FpML-5/reporting")]
    public class MandatoryEarlyTerminationCt
    {
        /// <summary>
        /// An initialized instance of the <see cref="MandatoryEarlyTerminationCt"/> class
        /// </summary>
        public MandatoryEarlyTerminationCt()
        {
        }

        /// <summary>
        /// Gets or sets the schema attribute FpML_id
        /// </summary>
        [LxAttribute("id", "", LxValueType.Value, XsdType.ID)]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the schema element FpML_MandatoryEarlyTerminationDate
        /// </summary>
        [LxElementCt("mandatoryEarlyTerminationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableDateCt MandatoryEarlyTerminationDate { get; set; }

        /// <summary>
        /// Gets or sets the schema element FpML_CalculationAgent
        /// </summary>
        [LxElementCt("calculationAgent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CalculationAgentCt CalculationAgent { get; set; }

        /// <summary>
        /// Gets or sets the schema element cashSettlement
        /// </summary>
        [LxElementCt("cashSettlement", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CashSettlementCt CashSettlement { get; set; }

        /// <summary>
        /// Gets or sets the schema element FpML_MandatoryEarlyTerminationAdjustedDates
        /// </summary>
        [LxElementCt("mandatoryEarlyTerminationAdjustedDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MandatoryEarlyTerminationAdjustedDatesCt MandatoryEarlyTerminationAdjustedDates { get; set; }
    }
}
