using System;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the FpML LetterOfCredit complex type.
    /// </summary>
    [LxSimpleComplexTypeDefinition("LetterOfCredit", "http://www.fpml.org/FpML-5/reporting")]
    public class LetterOfCreditCt : LcSummaryCt
    {
        /// <summary>
        /// An initialized instance of the <see cref="LetterOfCreditCt"/> class
        /// </summary>
        public LetterOfCreditCt()
        {
        }

        /// <summary>
        /// Gets or sets the schema element amount
        /// </summary>
        [LxElementValue("amount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1, MinInclusive = "0")]
        public BigDecimal? Amount { get; set; }

        /// <summary>
        /// Gets or sets the schema element valueDate
        /// </summary>
        [LxElementValue("valueDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? ValueDate { get; set; }

        /// <summary>
        /// Gets or sets the schema element marketValue
        /// </summary>
        [LxElementValue("marketValue", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1, MinInclusive = "0")]
        public BigDecimal? MarketValue { get; set; }

        /// <summary>
        /// Gets or sets the schema element haircut
        /// </summary>
        [LxElementValue("haircut", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? Haircut { get; set; }

        /// <summary>
        /// Gets or sets the schema element collateralValue
        /// </summary>
        [LxElementValue("collateralValue", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1, MinInclusive = "0")]
        public BigDecimal? CollateralValue { get; set; }
    }
}
