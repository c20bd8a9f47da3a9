using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the FpML LegAmount complex type.
    /// </summary>
    [LxSimpleComplexTypeDefinition("LegAmount", "http://www.fpml.org/FpML-5/reporting")]
    public class LegAmountCt
    {
        /// <summary>
        /// An initialized instance of the <see cref="LegAmountCt"/> class
        /// </summary>
        public LegAmountCt()
        {
        }

        /// <summary>
        /// Gets or sets the schema element FpML_Currency
        /// </summary>
        [LxElementCt("currency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IdentifiedCurrencyCt Currency { get; set; }

        /// <summary>
        /// Gets or sets the schema element FpML_DeterminationMethod
        /// </summary>
        [LxElementCt("determinationMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DeterminationMethodCt DeterminationMethod { get; set; }

        /// <summary>
        /// Gets or sets the schema element FpML_CurrencyReference
        /// </summary>
        [LxElementCt("currencyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IdentifiedCurrencyReferenceCt CurrencyReference { get; set; }

        /// <summary>
        /// Gets or sets the schema element FpML_ReferenceAmount
        /// </summary>
        [LxElementCt("referenceAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ReferenceAmountCt ReferenceAmount { get; set; }

        /// <summary>
        /// Gets or sets the schema element FpML_Formula
        /// </summary>
        [LxElementCt("formula", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FormulaCt Formula { get; set; }

        /// <summary>
        /// Gets or sets the schema element FpML_EncodedDescription
        /// </summary>
        [LxElementValue("encodedDescription", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Base64Binary, MinOccurs = 0, MaxOccurs = 1)]
        public byte[] EncodedDescription { get; set; }

        /// <summary>
        /// Gets or sets the schema element FpML_CalculationDates
        /// </summary>
        [LxElementCt("calculationDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableRelativeOrPeriodicDatesCt CalculationDates { get; set; }
    }
}
