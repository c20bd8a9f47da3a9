using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the FpML MandatoryEarlyTerminationAdjustedDates complex type.
    /// </summary>
    [LxSimpleComplexTypeDefinition("MandatoryEarlyTerminationAdjustedDates", "http://www.fpml.org/FpML-5/reporting")]
    public class MandatoryEarlyTerminationAdjustedDatesCt
    {
        /// <summary>
        /// An initialized instance of the <see cref="MandatoryEarlyTerminationAdjustedDatesCt"/> class
        /// </summary>
        public MandatoryEarlyTerminationAdjustedDatesCt()
        {
        }

        /// <summary>
        /// Gets or sets the schema element adjustedEarlyTerminationDate
        /// </summary>
        [LxElementValue("adjustedEarlyTerminationDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AdjustedEarlyTerminationDate { get; set; }

        /// <summary>
        /// Gets or sets the schema element adjustedCashSettlementValuationDate
        /// </summary>
        [LxElementValue("adjustedCashSettlementValuationDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AdjustedCashSettlementValuationDate { get; set; }

        /// <summary>
        /// Gets or sets the schema element adjustedCashSettlementPaymentDate
        /// </summary>
        [LxElementValue("adjustedCashSettlementPaymentDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AdjustedCashSettlementPaymentDate { get; set; }
    }
}
